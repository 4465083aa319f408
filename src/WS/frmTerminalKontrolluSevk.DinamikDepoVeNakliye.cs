/*
 * Shows where stock sits in the dynamic (address-based) warehouse, carries a chosen address row
 * into the shipment entry controls, and builds inter-warehouse transport slips. Public static
 * fields hold the document header and flags that other forms set before this one runs. Selecting a
 * stock line or an address row fills the shared secilen* fields, and btnSecVeDevamEtAdres_Click
 * copies them into the entry boxes and replays their Enter handlers.
 * btnDepolarArasiNakliyeOlustur_Click picks one serial and number, then calls
 * DepolarArasiNakliyeKaydet once per document line. That method writes a stock movement through
 * the web service and, when dynamic warehousing is on, writes address placements for the exit side
 * and possibly the entry side.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace WS
{
    public partial class frmTerminalKontrolluSevk : Form
    {
        //Static Alanlar
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        public static string gelenMusteriKodu = "";
        public static string gelenUnvan = "";
        public static string gelenPlasiyerKodu = "";
        public static string gelenProjeKodu = "";
        public static string sth_evrakno_seri = "";
        public static string sth_evrakno_sira = "";
        /// <summary>
        /// Warehouse the form works in. The address queries, the serial and number lookups and the
        /// transport records all use it, and it is compared with the chosen target warehouse.
        /// </summary>
        public static int islemYapilanDepoNo = 0;
        public static int gelenAdresNo = 0;
        public static int gelen_sip_tip = 0;
        public static int gelen_sip_cins = 0;
        public static int gelen_sth_tip = 0;
        public static int gelen_sth_cins = 0;

        /// <summary>
        /// These header values start at -1, unlike the integer fields above, which start at 0.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        public static int gelenSipDovizCinsi = 0;
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        public static string ParcaliSevkiyatKodu = "";
        public static bool siparisToplama = false;
        public static string eximKodu = "";
        /// <summary>
        /// Chooses the address query in AdrestekiMiktarlariListeleStoklar and whether the barcode
        /// column gets filled there. That column in turn sends btnSecVeDevamEtAdres_Click down the
        /// unique-label route.
        /// </summary>
        public static bool SEVKIYATUNIQUEETIKETOKUTMAZORUNLU = false;

        /// <summary>
        /// Fills lvListeAdres with one row per address record (party, lot, expiry, address,
        /// quantity, unique barcode) and shows the summed quantity underneath.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet dsDongu = new DataSet();
            // A blank lot box becomes "0"; the queries below do not read it.
            if (txtLotNo.Text == "") txtLotNo.Text = "0";
            //Eğer Unique Etiket Okutma Zorunlu ise...
            if (SEVKIYATUNIQUEETIKETOKUTMAZORUNLU)
            {
                // The stock-only query runs only when a stock code is given and the address is
                // empty. Every other combination, including an empty stock code, uses the
                // stock-plus-address query.
                if (txtDinamikDepoStokKodu.Text != "" && txtDinamikDepoAdresKodu.Text == "")
                {
                    dsDongu = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
                }
                else
                {
                    dsDongu = ws.StokDinamikDepoHangiAdreslerdeStokKoduAdresKodu(txtDinamikDepoStokKodu.Text, txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
                }
            }
            else
            {
                // Without unique labels, the cumulative query is used, and the address box is
                // ignored.
                dsDongu = ws.StokDinamikDepoHangiAdreslerdeKimulatif(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
            }

            DataTable dtStokAdresleri = dsDongu.Tables[0];

            // The list is cleared before the null check, so a missing table leaves the list empty
            // while the total label keeps its old text.
            lvListeAdres.Items.Clear();
            if (dtStokAdresleri == null) return;
            double toplamMiktar = 0;
            for (int i = 0; i < dtStokAdresleri.Rows.Count; i++)
            {
                DataRow row = dtStokAdresleri.Rows[i];
                // Fields of a deleted row cannot be read, so such rows are skipped before any
                // column is accessed.
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                
                ListViewItem LVI=new ListViewItem(row["PARTIKODU"].ToString());
                LVI.SubItems.Add(row["LOTNO"].ToString());
                // Expiry is shown as day-month-year separated by dashes.
                LVI.SubItems.Add(String.Format("{0:dd-MM-yyyy}", row["SKT"]));
                LVI.SubItems.Add(row["ADRESKODU"].ToString());
                LVI.SubItems.Add(row["AdrestekiMiktar"].ToString());
                // A sixth column is always added, so SubItems[5] exists for
                // lvListeAdres_SelectedIndexChanged. It is left empty in cumulative mode, and
                // btnSecVeDevamEtAdres_Click reads that as the non-unique route.
                if (SEVKIYATUNIQUEETIKETOKUTMAZORUNLU)
                {
                    LVI.SubItems.Add(row["BARKODTEK"].ToString());
                }
                else
                    LVI.SubItems.Add("");
                lvListeAdres.Items.Add(LVI);
                // Quantities are parsed with the current culture. For example, rows of 2.5 and 4
                // give "Toplam Miktar:6.5".
                toplamMiktar += double.Parse(row["AdrestekiMiktar"].ToString());
            }
            lblToplamMiktar.Text = "Toplam Miktar:" + toplamMiktar.ToString();
        }

        private void txtDinamikDepoStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter with a stock code, lists its addresses and moves focus to the address box
            // so a scan can follow. An empty code just keeps focus here.
            if (e.KeyCode == Keys.Return)
            {
                if (txtDinamikDepoStokKodu.Text == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }

                AdrestekiMiktarlariListeleStoklar();

                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
        }

        /// <summary>
        /// Takes the first selected header line, reading the stock code from column 1, and resets
        /// party to "" and lot to "0" so a later label print or address pick starts from a plain
        /// stock.
        /// </summary>
        private void lvListeUstBilgiKontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeUstBilgiKontrol.Items.Count; i++)
            {

                if (lvListeUstBilgiKontrol.Items[i].Selected)
                {
                    secilenStokKodu = lvListeUstBilgiKontrol.Items[i].SubItems[1].Text;
                    secilenPartiKodu = "";
                    secilenLotNo = "0";
                    break;
                }
        
            }

            // If nothing is selected, secilenStokKodu keeps its previous value, so the button can
            // reappear for an older stock.
            if (secilenStokKodu != "")
            {
                btnDinamikDepodaGosterKontrol.Visible = true;
            }

        }

        private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
        {
            // The button is hidden while the companion form opens and shown again afterwards. When
            // dynamic warehousing is off, nothing opens.
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                if (fifoTipi == "SKT")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The FIFO-by-expiry form gets the series and sequence strings split on ';',
                    // so several documents can be passed as one string.
                    DinamikDepo.frmTerminalFifoSKT.gelenEvrakSeriListesi = gelenEvrakSeri.Split(';');
                    DinamikDepo.frmTerminalFifoSKT.gelenEvrakSiraListesi = gelenEvrakSira.Split(';');
                    DinamikDepo.frmTerminalFifoSKT.gelenMusteriKodu = gelenMusteriKodu;
                    DinamikDepo.frmTerminalFifoSKT.gelenDepoNo = islemYapilanDepoNo;
                    DinamikDepo.frmTerminalFifoSKT.gelenGunSayisi = frmTerminalGiris.sktUyariGunSayisi.ToString();
                    DinamikDepo.frmTerminalFifoSKT frmFifo = new DinamikDepo.frmTerminalFifoSKT();
                    frmFifo.Show();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
                    frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;
                    // For other FIFO types, the order-location form receives the raw series and
                    // sequence strings through its static fields before construction.
                    frmTerminalSiparisNerede frmNerede = new frmTerminalSiparisNerede(true,false);
                    frmNerede.Show();
                    Cursor.Current = Cursors.Default;
                }
                
            }
            btnDinamikDepodaGosterKontrol.Visible = true;
        }



        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the address is cleared up front. Party, lot and barcode keep their old values
            // if no row is selected.
            secilenAdesKodu = "";
            btnSecVeDevamEtAdres.Visible = false;
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {

                if (lvListeAdres.Items[i].Selected)
                {
                    // Column indexes 0, 1, 3 and 5 match the ListViewItem layout built in
                    // AdrestekiMiktarlariListeleStoklar.
                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenLotNo = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[3].Text;
                    secilenBarkodTek = lvListeAdres.Items[i].SubItems[5].Text;
                    break;
                }
        
            }

            if (secilenPartiKodu != "")
            {
                btnSecVeDevamEtAdres.Visible = true;
            }

            btnSecVeDevamEtAdres.Visible = true;
        }

        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {
            // A non-empty unique barcode means the row came from a unique-label query. In that
            // case the address and barcode are fed in and the barcode Enter handler is replayed.
            if (secilenBarkodTek != "")   //unique etiketli rotaya gidiyor
            {
                uniqueEtiketMi = true;
                stokBulundumu = false;

                txtAdresKodu.Text = secilenAdesKodu;
                txtBarkod.Text = secilenBarkodTek;

                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Return));


                // Party and lot are set after the replayed handler, so the address row's values
                // win over anything that handler wrote.
                txtPartiKodu.Text = secilenPartiKodu;
                txtLotNo.Text = secilenLotNo;
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else if (secilenStokKodu != "")  //kimülatif tip toplama demek 
            {
                uniqueEtiketMi = false;
                stokBulundumu = false;
                
                txtBarkod.Text = "";
                txtAdresKodu.Text = secilenAdesKodu;
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));


                txtPartiKodu.Text = secilenPartiKodu;
                txtLotNo.Text = secilenLotNo;
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            // Both selectors are cleared, so a second click without a new selection falls through
            // both branches and does nothing.
            secilenBarkodTek = "";
            secilenStokKodu = "";


        }

        private void btnAciklamalar_Click(object sender, EventArgs e)
        {
            
            // The comment form reads its inputs from static fields, so they must be set before the
            // instance is created. The dialog is modal.
            EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSeri = txtEvrakSeri.Text;
            EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSira = txtEvrakSira.Text;
            EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_hareket_tip = 1;
            EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_evr_tip = 1;
            EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_dosyano = 16;
            EvrakAciklamalari.frmTerminalEvrakAcikalama frmAciklama = new EvrakAciklamalari.frmTerminalEvrakAcikalama();
            frmAciklama.ShowDialog();
            
 
        }

        private void btnYazdirEtiket_Click(object sender, EventArgs e)
        {
            
            // Etiket Yaz
            string yazici = cmbYazicilar2.Items[cmbYazicilar2.SelectedIndex].ToString();
            string etiketTipi = cmbEtiketTipi2.Items[cmbEtiketTipi2.SelectedIndex].ToString();
            DateTime tarih = DateTime.Today;
            // Lot and label quantity go through int.Parse. After a header-line selection the lot
            // is "0", and a non-numeric quantity box throws before anything is sent. Success
            // depends only on the web service's boolean result.
            bool gelenDeger = ws.EtiketKaydetEvraktan(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, 0, System.DateTime.Today, System.DateTime.Today, System.DateTime.Today, islemYapilanDepoNo,
                secilenStokKodu, secilenPartiKodu, int.Parse(secilenLotNo), "", 0, int.Parse(txtEtiketMiktari.Text), lblBirimAdi.Text,
                ws.stokBarkodNe(secilenStokKodu),
                "", "", lblBirimAdi.Text, 1, etiketTipi, yazici, "", "", tarih, txtEvrakSeri.Text, txtEvrakSira.Text);
            if (gelenDeger)
            {
                MessageBox.Show("Etiketi Yazıcıya gönderildi.");
            }
            else
            {
                MessageBox.Show("Mikro Etiket Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
          
        }

        private void btnDepolarArasiNakliyeOlustur_Click(object sender, EventArgs e)
        {
            // The target warehouse is the text before the first ';' in the combo entry. For
            // example, "3;Main" gives "3".
            string hedefDepo = cmbHedefDepo.Text.Split(';')[0];

            // Choosing the working warehouse as the target turns the combo red and stops without
            // writing anything.
            if (islemYapilanDepoNo.ToString() == hedefDepo) //İşlem yapılan depo ile hedef depo aynı olamaz.
            {
                cmbHedefDepo.BackColor = Color.Red;
                cmbHedefDepo.Focus();
                return;
            }
            else
            {
                cmbHedefDepo.BackColor = Color.Green;
                // The button is disabled and hidden during creation. Only Enabled is restored at
                // the end, so it stays hidden.
                btnDepolarArasiNakliyeOlustur.Enabled = false;
                btnDepolarArasiNakliyeOlustur.Visible = false;
                // Only entry-type documents ("G") produce a slip; other types just recolour the
                // combo.
                if (girisCikisTipi == "G")
                {
                    // The transport warehouse comes from a system parameter with "-1" as the
                    // fallback. It is later parsed as an int, so it must be numeric.
                    string nakliyeDepoNo = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.VARSAYILANNAKLIYEDEPO.ToString(), "-1");
                    string hedefDepoNo = hedefDepo;//Hedef Depo nakliye fişinin gideceği depo
                    if (nakliyeDepoNo != "")
                    {
                        //Stok Har Kaydı Oluştur

                        string evrakSeriNakliye = "";
                        // The serial is chosen in order. When EVRAKSERIONEK is set, the prefix
                        // plus the user name replaces the terminal-based serial. Without either,
                        // the last serial from the web service is used. If that is empty, "Q" is
                        // used.
                        if (frmTerminalGiris.seriNoElterminalineGoremi)
                        {
                            evrakSeriNakliye = "M" + frmTerminalGiris.terminalNo;
                        }

                        if (frmTerminalGiris.EVRAKSERIONEK != "")
                        {
                            evrakSeriNakliye = frmTerminalGiris.EVRAKSERIONEK+frmTerminalGiris.kullaniciAdi;
                        }
                        else if (evrakSeriNakliye == "")
                        {
                            evrakSeriNakliye = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), 6, 2, 17);
                        }
                        
                        if (evrakSeriNakliye == "") evrakSeriNakliye = "Q";

                        // The next number is the last stored number plus one, for example 41
                        // becomes 42. Every line of this slip shares that serial and number.
                        int evrakSiraNakliye = ws.SonStokHarEvrakNo(evrakSeriNakliye, 6, 2, 17, islemYapilanDepoNo) + 1;


                        // Each document line gives its stock code (column 1), party (column 4),
                        // lot (column 5) and quantity (column 3).
                        for (int sayac = 0; sayac < lvListeUstBilgiEvrak.Items.Count; sayac++)
                        {
                            string StokKoduNakliye = lvListeUstBilgiEvrak.Items[sayac].SubItems[1].Text;
                            string PartiKoduNakliye = lvListeUstBilgiEvrak.Items[sayac].SubItems[4].Text;


                            string LotNoNakliye = lvListeUstBilgiEvrak.Items[sayac].SubItems[5].Text;

                            string MiktarNakliye = lvListeUstBilgiEvrak.Items[sayac].SubItems[3].Text;

                            // A comma decimal is turned into a dot and parsed invariantly, so
                            // "12,5" becomes 12.5. The working warehouse number is passed as the
                            // source address and the transport warehouse as the target address.
                            DepolarArasiNakliyeKaydet(evrakSeriNakliye, evrakSiraNakliye, 2, 6, 17, 0, "DEPOSEVK",
                                 StokKoduNakliye, PartiKoduNakliye, int.Parse(LotNoNakliye), islemYapilanDepoNo.ToString(),
                                nakliyeDepoNo, double.Parse(MiktarNakliye.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture), islemYapilanDepoNo, int.Parse(nakliyeDepoNo), int.Parse(hedefDepoNo));
                            // Blocks the UI thread for half a second per line, so a ten-line
                            // document adds at least five seconds.
                            System.Threading.Thread.Sleep(500);
                        }
                        MessageBox.Show("Nakliye Fişi Oluşturulmuştur. " + evrakSeriNakliye + "-" + evrakSiraNakliye);

                    }
                    else
                    {
                        MessageBox.Show("Parametreleriniz tanımlı olmadığından bu işlem yapılamaz.");
                    }
                    
                }
                btnDepolarArasiNakliyeOlustur.Enabled = true;

            }

        }

        /// <summary>
        /// Writes one stock movement line of the transport slip, then, when dynamic warehousing is
        /// on, records the goods leaving the source address and arriving at the transport warehouse
        /// address.
        /// </summary>
        private void DepolarArasiNakliyeKaydet(string EvrakSeriNakliye, int EvrakSiraNakliye, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, string evrakTipiNakliye,
            string StokKoduNakliye, string PartiKoduNakliye, int LotNoNakliye, string KaynakAdresKoduNakliye,
            string HedefAdresKoduNakliye, double MiktarNakliye, int KaynakDepo, int NakliyeDepo, int HedefDepo)
        {
            //Stok Har
            string sth_stok_kod = "";
            string sth_parti_kodu = "";
            string sth_barkod = "";

            int sth_evrakno_sira = 0;
            string KaynakAdresKodu = "";

            int sth_lot_no = 0;
            double sth_miktar = 0;
            sth_stok_kod = StokKoduNakliye;
            sth_parti_kodu = PartiKoduNakliye;
            sth_barkod = ws.stokBarkodNe(StokKoduNakliye);
            KaynakAdresKodu = KaynakAdresKoduNakliye;
            sth_miktar = MiktarNakliye;
            sth_lot_no = LotNoNakliye;

            string sth_adres = HedefAdresKoduNakliye;

            sth_evrakno_sira = EvrakSiraNakliye;
            // The document number of the slip points back to the current shipment as
            // series-sequence.
            string sth_belgeno = txtEvrakSeri.Text +"-"+txtEvrakSira.Text;
            // The row number is fetched from the web service on each call, so successive lines of
            // the same slip get their own row numbers.
            int sth_sathir_no = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, EvrakSeriNakliye, EvrakSiraNakliye, sth_tip, sth_cins, sth_evraktip, sth_normal_iade);

            string sth_plasiyer_kodu = "";
            string sth_cari_kodu = "";
            double BirimFiyat = ws.StokSatisFiyati(sth_stok_kod, islemYapilanDepoNo.ToString(), 1);
            // The amount is quantity times the sales price from price list 1 of the working
            // warehouse. For example, 3 × 12.5 gives 37.5.
            double sth_tutar = sth_miktar * BirimFiyat;
            double sth_iskonto1 = 0;
            double sth_iskonto2 = 0;
            double sth_iskonto3 = 0;
            double sth_iskonto4 = 0;
            double sth_iskonto5 = 0;
            double sth_iskonto6 = 0;
            double sth_vergi_pntr = 0;
            double sth_vergi = 0;
            string sth_aciklama = "";
            string sth_aciklama2 = "";
            string sth_doviz_cinsi = "TL";
            string sth_stok_sormerk = "";
            int sth_adresno = 1;
            string sth_sip_uid = "0";
            string sth_ssip_uid = "0";
            string sth_seri_no = "";
            // One GUID per line ties the stock movement to both address placements written below.
            string masterGuid = Guid.NewGuid().ToString();

            string[] kayitSonucu = ws.StokHarKaydetIrsaliyeVeDATNakliye(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, EvrakSeriNakliye, EvrakSiraNakliye,
                dtEvrakTarihi.Value,
                    sth_belgeno, sth_sathir_no, dtEvrakTarihi.Value,
                    sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, BirimFiyat,
                    sth_miktar, 1, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3,
                    sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi,
                    sth_aciklama, sth_aciklama2, NakliyeDepo, islemYapilanDepoNo,
                    sth_doviz_cinsi, 0, sth_stok_sormerk,
                    sth_adresno, sth_sip_uid, sth_ssip_uid, sth_parti_kodu, sth_lot_no,
                    gelenDisTicaretTuru, sth_seri_no, MiroliaTakipNoAna, masterGuid,
                    sth_tip, sth_cins, sth_evraktip, sth_normal_iade, 16, HedefDepo, 0);

            if (frmTerminalGiris.dinamikDepoAktif)
            {

                // A "-1" in element 1 of the result means the movement was not saved. Elements 1
                // and 0 are passed on to the placement calls as references.
                if (kayitSonucu[1] != "-1")
                {

                    string terminalNo = ""; string kullaniciAdi = "";
                    terminalNo = frmTerminalGiris.terminalNo; kullaniciAdi = frmTerminalGiris.kullaniciAdi;


                    // Exit ("C") placement in the working warehouse from the source address.
                    bool kayitd = ws.AdresYerlesimKaydet(terminalNo, kullaniciAdi, EvrakSeriNakliye, EvrakSiraNakliye, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo,
                            sth_stok_kod, sth_parti_kodu, sth_lot_no, "", sth_miktar, kayitSonucu[1], kayitSonucu[0],
                            KaynakAdresKoduNakliye, sth_barkod, MiroliaTakipNoAna, masterGuid, evrakTipiNakliye, "C", normalIade, 1, 0, "");


                    if (!kayitd)
                    {
                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }

                    if (kayitd)
                    {
                        // The entry ("G") placement in the transport warehouse is written only
                        // when the first placement succeeded and sto_detay_takip is not 3.
                        if (sto_detay_takip != 3)
                        {
                            bool kayitd2 = ws.AdresYerlesimKaydet(terminalNo, kullaniciAdi, EvrakSeriNakliye, EvrakSiraNakliye, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, NakliyeDepo,
                            sth_stok_kod, sth_parti_kodu, sth_lot_no, "", sth_miktar, kayitSonucu[1], kayitSonucu[0],
                            HedefAdresKoduNakliye, sth_barkod, MiroliaTakipNoAna, masterGuid, evrakTipiNakliye, "G", normalIade, 1, 0, "");

                            if (!kayitd2)
                            {

                              MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);


                            }
                             

                        }

                    }
                }
                else
                {

                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);


                }
            }
        }

        private void btnSatirDetay_Click(object sender, EventArgs e)
        {
            // The placement detail opens modally only when the document has lines and a stock is
            // selected. The line list is reloaded either way.
            if (lvListeUstBilgiEvrak.Items.Count > 0 && secilenStokKodu != "")
            {
                frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                frmTerminalAdresYerlesim.normalIade = normalIade;
                frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                frmTerminalAdresYerlesim.stokKodu = secilenStokKodu;
                frmTerminalAdresYerlesim frmAdresYerlesim = new frmTerminalAdresYerlesim();
                frmAdresYerlesim.ShowDialog();
                
            }

            //İsrsaliye Listesini tekrar Yukle
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins); //güncelle
            // The selection is cleared, so the next detail or label action needs a fresh pick.
            secilenStokKodu = "";
        }

        private void btnYuklemeDetay_Click(object sender, EventArgs e)
        {
            // The loading-info form receives the document header through its constructor and opens
            // modally.
            frmTerminalYuklemeBilgileri frmYukleme = new frmTerminalYuklemeBilgileri(frmTerminalGiris.firma_no, gelenEvrakTip, gelenTip, gelenNormalIade, txtEvrakSeri.Text, txtEvrakSira.Text, dtEvrakTarihi.Value, girisCikisTipi);
            frmYukleme.ShowDialog();
        }

        private void txtAdresKodu_GotFocus(object sender, EventArgs e)
        {
            // Selecting all text on focus lets a new scan replace the old address instead of being
            // appended to it.
            txtAdresKodu.SelectAll();
        }
    }
}
