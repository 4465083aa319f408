/*
 * Lets a handheld user place or lift batch/lot restrictions on a stock item in a chosen depot,
 * either for one storage address or for the whole depot. The item is identified on the first tab
 * by barcode, stock code or a semicolon-separated label, or picked from the search tab, where a
 * stock list feeds a batch/lot list that copies its choice back to the first tab. The restriction
 * checks and writes all go through one web service proxy whose Url is set on load, and every call
 * uses the depot number that the depot combo's change handler stores in islemYapilanDepoNo. The
 * third tab lists existing restrictions and removes the selected one after confirmation. Form
 * fields carry the current item's tracking mode, unit factors and the selections made on the
 * search and list tabs between handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;

namespace WS
{
    public partial class frmTerminalPartiLotKisit : Form
    {
        public frmTerminalPartiLotKisit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Single web service proxy shared by every handler; it only points at the configured
        /// server once the Load handler has assigned its Url.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Tracking mode of the current item as branched on in StokBilgileriniYukle: 0 and 3
        /// disable batch and lot, 1 enables batch only, 2 enables both; only 1 and 2 allow the lock
        /// icons to be used.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Set only by cmbDepo_SelectedIndexChanged from the number before the ';' in the combo
        /// text, so it stays 0 until a depot is selected.
        /// </summary>
        public int islemYapilanDepoNo = 0;

        /// <summary>
        /// Unit conversion factor of the scanned barcode's unit, always kept positive; pay1 and the
        /// payda values hold the unsigned unit multipliers of the stock card.
        /// </summary>
        public float cevrim = 1;
        public float pay1 = 1, payda1 = 1, payda2 = 1, payda3 = 1, payda4 = 1;
        /// <summary>
        /// True once a lookup has found the item; btnDevam_Click reads it to decide whether to
        /// refresh the lock icons.
        /// </summary>
        public bool stokBulundumu = false;
        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";

        /// <summary>
        /// Values picked on the search tab; btnDevam_Click and lvPartiLot_SelectedIndexChanged copy
        /// them into the first tab's fields.
        /// </summary>
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        string secilenStokAdi = "";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";


        /// <summary>
        /// Columns of the row selected on the list tab, kept as text in the same order as the
        /// list's sub-items; cleared after every delete attempt or cancel.
        /// </summary>
        public string secilenDepoKoduKisit = "";
        public string secilenAdresKoduKisit = "";
        public string secilenStokKoduKisit = "";
        public string secilenPartiKoduKisit = "";
        public string secilenLotNoKisit = "";
        public string secilenTumPartiLotKisit = "";

        /// <summary>
        /// With no depot selected, any tab change only returns focus to the depot combo, so the
        /// restriction list is not reloaded until a depot exists.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
            }
            else
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    txtBarkod.Focus();
                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    txtStokAdiArama.Focus();
                }
                else if (tabControl1.SelectedIndex == 2)
                {
                    // The list tab reloads from the server each time it is opened, so restrictions
                    // saved on the first tab show up here.
                    PartiLotKisitlariYukle();
                }
            }
        }
        /// <summary>
        /// Fills the depot combo from the depot list held in Terminal_Depolar, whose entries are
        /// used as "number;name" text.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            for (int i = 0; i < WS.Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(WS.Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            // The first item whose text contains the user's default depot number followed by ';'
            // becomes selected; setting SelectedIndex raises cmbDepo_SelectedIndexChanged, which
            // is what sets islemYapilanDepoNo.
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            // Falls back to the first depot when no item matched the default.
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }
        /// <summary>
        /// Alternative loader that asks the web service for the depot table and builds the same
        /// "dep_no;dep_adi" items, then applies the same default selection.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet dsDepo = new DataSet();
            dsDepo = ws.DepoListesi();
            DataTable dt = dsDepo.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            // A reply without a DEPOLAR table leaves the combo empty and skips both selection and
            // the permission check below.
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState == DataRowState.Deleted) continue;

                cmbDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
            }

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;

            // Users with the other-depot permission or supervisor rights may change the depot;
            // everyone else is locked to the selected default.
            if (WS.Terminal_KullaniciYetkileri.DIGER_DEPO_STOK_GOR == 1 || WS.Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                cmbDepo.Enabled = true;
            }
            else
            {
                cmbDepo.Enabled = false;
            }
        }

        private void pictureKlavye_Click(object sender, EventArgs e)
        {
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter with text starts a barcode lookup; Enter on an empty box only keeps focus there.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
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
        /// Same as the barcode box, but the text is looked up as a stock code.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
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
        /// Central lookup: resolves the typed or scanned value to a stock item, fills the first
        /// tab, sets tracking mode and unit factors, and shows which lock action is available for
        /// the current depot, address, batch and lot.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // Stops with a message when the service connection test fails, before any field is
            // changed.
            if (!WS.Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            // Both lock icons stay hidden until a path below decides the restriction state.
            pictureBoxKilitAcik.Visible = false;
            pictureBoxKilitKapali.Visible = false;
            string okunan = StokKoduYadaBarkodu;

            // A value with ';' is treated as a composed label rather than a plain code.
            if (okunan.Contains(";"))
            {
                // STOKKODU;PARTIKODU;11;19.1.2016 bu tip bir okutma olduğunda ortadan yakalayıp stok kodu hariç geri kalan verileri devretmek için bu kod kullanılacak.
                // aynı şekilde 4 li ve 5 li barkodlarda da stok kodunun yanı sıra parti lot serino bağ kodu okunabilmesini sağlayacak şekilde geiştirilmiştir.
                if (okunan.Split(';').Length == 4)
                {
                    // Four parts are read as stock code, batch, lot and a date; e.g.
                    // "A100;b12;7;1.1.2020" gives stock A100, batch B12 (upper-cased) and lot 7.
                    // The date part is read but not shown.
                    string[] strAyr = okunan.Split(';');
                    string StokKodu = strAyr[0];
                    txtStokAdi.Text = ws.stokAdiNe(StokKodu);
                    string swPartiKodu;
                    string iwLotNo = strAyr[2];
                    string SKT = strAyr[3];

                    stokBulundumu = true;
                    txtStokKodu.Text = StokKodu;
                    swPartiKodu = strAyr[1].ToUpper();
                    txtPartiKodu.Text = swPartiKodu;
                    // parti kodu da geri döndükten sonra yerine koyalım.
                    txtLotNo.Text = iwLotNo;
                    // lot no da geri döndükten sonra yerine koyalım.
                    cevrim = 1;
                    // This path sets tracking mode 2 and factor 1 without reading the stock card,
                    // then checks the lock state and returns, so the card lookup below never runs
                    // for such labels.
                    sto_detay_takip = 2;
                    KilitDurumunuGoster();
                    return;
                }
                if (okunan.Split(';').Length == 5)
                {
                    // Five parts keep stock code and batch from the first two parts, force the lot
                    // to "1" and read the date from the last part; the middle parts are not used.
                    string[] strAyr = okunan.Split(';');
                    string StokKodu = strAyr[0];

                    txtStokAdi.Text = ws.stokAdiNe(StokKodu);
                    string swPartiKodu;
                    string SKT = strAyr[4];

                    stokBulundumu = true;
                    txtStokKodu.Text = StokKodu;
                    swPartiKodu = strAyr[1].ToUpper();
                    txtPartiKodu.Text = swPartiKodu;
                    // parti kodu da geri döndükten sonra yerine koyalım.
                    txtLotNo.Text = "1";
                    cevrim = 1;
                    sto_detay_takip = 2;
                    KilitDurumunuGoster();
                    return;
                }
                // For any other part count, the tracking mode is read for the stock code already
                // in the box, not for the scanned text, and modes 0 and 3 clear and disable batch
                // and lot before the full lookup below runs on the whole scanned value.
                string KtipiTakip = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                if (KtipiTakip == "0" || KtipiTakip == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }

            }
            // Both callers pass a non-empty type, so this block runs for every value that did not
            // return above.
            if (Tipi != "")
            {
                stokBulundumu = false;

                bool teraziyeGonderilecek = false;
                double teraziyeGonderilecekMiktar = 0;
                string etiketNoTerazi = "";
                // A value starting with two digits from 20 to 29, when the scale-barcode setting
                // is on, may carry a quantity.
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
                    StokKoduYadaBarkodu.Substring(0, 2) == "29") && WS.frmTerminalGiris.teraziBarkoduUygulamasiVarmi && WS.frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    // Only 13-character values are split: e.g. "2112345012345" gives stock code
                    // "2112345" from the first 7 characters and quantity 01234 / 1000 = 1.234 from
                    // the next 5; the lookup then switches to a stock-code search on those 7
                    // characters.
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziyeGonderilecek = true;
                        etiketNoTerazi = StokKoduYadaBarkodu.Substring(0, 7);
                        teraziyeGonderilecekMiktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        Tipi = "STOKKODU";
                        StokKoduYadaBarkodu = etiketNoTerazi;
                    }
                }

                DataSet dsStok = new DataSet();
                if (Tipi == "BARKOD")
                {
                    // Barcode lookups also send the depot number; stock-code lookups do not. The
                    // two replies carry the row in differently named tables.
                    dsStok = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    dsStok = ws.StokGetir(StokKoduYadaBarkodu);
                }
                // aranmak istenen veri tabanı stoklar olabilir, yada barkodlar olabilir. bu nedenle üstteki if ile koşul belirtilmiştir.
                DataTable dtStok = new DataTable();
                if (Tipi == "BARKOD")
                {
                    dtStok = dsStok.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dtStok = dsStok.Tables["STOKLAR"];
                }
                // The first returned row is used; any further rows are ignored.
                if (dtStok.Rows.Count > 0)
                {
                    DataRow dr = dtStok.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                    }
                    // The input box turns green before this check, so a deleted row still leaves
                    // it green while returning without filling anything.
                    if (dr.RowState == DataRowState.Deleted) return;

                    stokBulundumu = true;
                    // stok var demek
                    // eğer unique etiket olayma tablodan bilinebildi ise:
                    if (dr["UNIQUEETIKET"].ToString() == "1")
                    {
                        uniqueEtiketBarkodu = dr["ETIKETBARKODU"].ToString();
                        uniqueEtiketMi = true;
                    }
                    else
                    {
                        uniqueEtiketBarkodu = "";
                        uniqueEtiketMi = false;
                    }
                    txtStokKodu.Text = dr["sto_kod"].ToString();
                    txtStokAdi.Text = dr["sto_isim"].ToString();
                    // bulunan stoğu ilgili yerlere yaz

                    if (dr["bar_birimpntr"].ToString() == "1")
                    {
                        cevrim = float.Parse(dr["sto_birim1_katsayi"].ToString());
                    }
                    else if (dr["bar_birimpntr"].ToString() == "2")
                    {
                        cevrim = float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString());
                    }
                    else if (dr["bar_birimpntr"].ToString() == "3")
                    {
                        cevrim = float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString());
                    }
                    else if (dr["bar_birimpntr"].ToString() == "4")
                    {
                        cevrim = float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString());
                    }
                    else
                    {
                        cevrim = 1;
                    }
                    if (cevrim < 0)
                        cevrim = -1 * cevrim;

                    // Stripping '-' before parsing stores each multiplier unsigned, so "-12"
                    // becomes 12.
                    pay1 = float.Parse(dr["sto_birim1_katsayi"].ToString().Replace("-", ""));
                    payda1 = float.Parse(dr["sto_birim1_katsayi"].ToString().Replace("-", ""));
                    payda2 = float.Parse(dr["sto_birim2_katsayi"].ToString().Replace("-", ""));
                    payda3 = float.Parse(dr["sto_birim3_katsayi"].ToString().Replace("-", ""));
                    payda4 = float.Parse(dr["sto_birim4_katsayi"].ToString().Replace("-", ""));

                    sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());

                    // Mode 0 items are not batch tracked: the current depot quantity for today is
                    // shown, batch and lot are cleared and disabled, and focus returns to the box
                    // that was used so the next item can be read.
                    if (dr["sto_detay_takip"].ToString() == "0")
                    {
                        double okutulanDepodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                        MessageBox.Show("Bu Ürün deponuzda : " + okutulanDepodakiMiktar + "- \n bulunmaktadır.");

                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.SelectAll();
                            txtBarkod.Focus();
                        }
                        else
                        {
                            txtStokKodu.SelectAll();
                            txtStokKodu.Focus();
                        }
                    }
                    else if (dr["sto_detay_takip"].ToString() == "1")
                    {
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "0";
                        txtPartiKodu.Enabled = true;
                        txtLotNo.Enabled = false;
                        if (Tipi == "BARKOD")
                        {
                            if (dr["bar_partikodu"].ToString() != "")
                            {
                                txtPartiKodu.Text = dr["bar_partikodu"].ToString();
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
                        txtPartiKodu.Enabled = true;
                        txtLotNo.Enabled = true;
                        if (Tipi == "BARKOD")
                        {
                            if (dr["bar_partikodu"].ToString() != "")
                            {
                                txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                txtLotNo.Text = dr["bar_lotno"].ToString();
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
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                        if (Tipi == "BARKOD")
                        {
                            if (dr["bar_serino_veya_bagkodu"].ToString() != "")
                            {
                            }
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                    }

                    // Lock actions are offered only for modes 1 and 2; any other mode hides both
                    // icons.
                    if (sto_detay_takip == 1 || sto_detay_takip == 2)
                    {
                        // If the batch is already restricted depot-wide, the radio switches to the
                        // whole-depot option and the user is warned before the address check runs.
                        if (ws.partiLotKisitTumPartileremi(islemYapilanDepoNo.ToString(), txtStokKodu.Text, txtPartiKodu.Text, txtLotNo.Text))
                        {
                            radioButtonTumPartiLot.Checked = true;
                            radioButtonSadeceAdres.Checked = false;
                            MessageBox.Show("Dikkat!!!\nBu parti daha önce TÜM ADRESLERDE Kilitlenmiştir..");
                        }
                        // The open-lock icon appears when a restriction exists and the closed-lock
                        // icon when none does, so the visible icon is the action a click will
                        // perform: lifting an existing restriction or saving a new one.
                        if (ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli(islemYapilanDepoNo.ToString(), txtAdresKodu.Text, txtStokKodu.Text, txtPartiKodu.Text, txtLotNo.Text.ToString()))
                        {
                            pictureBoxKilitAcik.Visible = true;
                            pictureBoxKilitKapali.Visible = false;
                        }
                        else
                        {
                            pictureBoxKilitAcik.Visible = false;
                            pictureBoxKilitKapali.Visible = true;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Seçilen Üründe Parti Lot Takibi bulunmadığından işlem yapamazsınız.");
                        pictureBoxKilitAcik.Visible = false;
                        pictureBoxKilitKapali.Visible = false;
                    }
                }
                else
                {
                    // stok yoksa:
                    stokBulundumu = false;

                    // An unknown item resets the whole first tab, including the box just typed
                    // into, which is then marked red.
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

                    // Users with stock card or supervisor rights may open the new-stock form; it
                    // is shown non-modally, so this form stays usable behind it.
                    if (WS.Terminal_KullaniciYetkileri.STOK_KARTI == 1 || WS.Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok alg = new frmTerminalYeniStok();
                            alg.Show();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same lock rule as in StokBilgileriniYukle, read from the current text of the address,
        /// stock, batch and lot boxes: the open icon means a restriction exists.
        /// </summary>
        private void KilitDurumunuGoster()
        {
            bool kisitVar = ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli(islemYapilanDepoNo.ToString(), txtAdresKodu.Text, txtStokKodu.Text, txtPartiKodu.Text, txtLotNo.Text);
            pictureBoxKilitAcik.Visible = kisitVar;
            pictureBoxKilitKapali.Visible = !kisitVar;
        }
        /// <summary>
        /// Returns the first tab and the unit state to their starting values; it is called after a
        /// failed lookup, after each successful lock change and before btnDevam_Click refills the
        /// fields.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            pay1 = 1;
            payda1 = 1;
            payda2 = 1;
            payda3 = 1;
            payda4 = 1;
            uniqueEtiketMi = false;
            uniqueEtiketBarkodu = "";
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            pictureBoxKilitAcik.Visible = false;
            pictureBoxKilitKapali.Visible = false;
        }

        /// <summary>
        /// Takes the text before the first ';' as the depot number; e.g. "3;Main" gives 3. Every
        /// service call in the form uses this value.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] DepoBilgisi = cmbDepo.Text.Split(new char[] { ';' });
            string DepoNo = DepoBilgisi[0];
            islemYapilanDepoNo = int.Parse(DepoNo);
        }

        /// <summary>
        /// In mode 2, Enter on the batch box moves on to the lot box.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (sto_detay_takip == 1)
                {
                }
                else if (sto_detay_takip == 2)
                {
                    txtLotNo.Focus();
                }
            }
        }

        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (sto_detay_takip == 2)
                {
                }
            }
        }

        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (sto_detay_takip == 3)
                {
                }
            }

        }

        /// <summary>
        /// Clears both search boxes without touching the result lists.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter moves from code to name and then to the search button, so a search needs a final
        /// tap.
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
        /// At least one search box must have text; with both empty they turn red and no request is
        /// sent.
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

                DataSet dsStok = new DataSet();

                dsStok = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable dtStok = dsStok.Tables["STOKARAMA"];
                // Both result lists are cleared before filling, so a batch list from an earlier
                // stock never stays under a new search result.
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (dtStok == null) return;
                for (int i = 0; i < dtStok.Rows.Count; i++)
                {
                    DataRow dr = dtStok.Rows[i];
                    if (dr.RowState == DataRowState.Deleted) continue;
                    ListViewItem lvItem = new ListViewItem(dr["sto_kod"].ToString());
                    lvItem.SubItems.Add(dr["sto_isim"].ToString());
                    lvItem.SubItems.Add(dr["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(lvItem);
                }
                // The input panel is switched off once results are loaded, as it is whenever a
                // list is used; the search boxes switch it back on when they get focus.
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Reloads every restriction row, newest first by ID, with a computed KISIT_MIKTAR: a
        /// depot-wide quantity when TUMPARTILOT is 1, otherwise the quantity at the row's address.
        /// </summary>
        public void PartiLotKisitlariYukle()
        {
            DataSet dsLokasyonAtamalari = new DataSet();

            dsLokasyonAtamalari = ws.DataSetDondur("SELECT *,KISIT_MIKTAR=(CASE WHEN TUMPARTILOT=1 THEN dbo.mirolia_DepodakiPartiLotMiktar(STOKKODU,PARTIKODU,LOTNO,DEPOKODU) ELSE dbo.mirolia_adrestekiPartiLotMiktar(STOKKODU,PARTIKODU,LOTNO,DEPOKODU,ADRESKODU) END) FROM MBTPARTILOTKISITLAMA ORDER BY ID DESC", "MBTPARTILOTKISITLAMA");


            DataTable dtLokasyonAtamalari = dsLokasyonAtamalari.Tables["MBTPARTILOTKISITLAMA"];
            lvlListeKisit.Items.Clear();
            if (dtLokasyonAtamalari == null) return;
            for (int i = 0; i < dtLokasyonAtamalari.Rows.Count; i++)
            {
                DataRow dr = dtLokasyonAtamalari.Rows[i];
                if (dr.RowState == DataRowState.Deleted) continue;
                // The sub-item order 0 to 6 is the index order lvlListeKisit_SelectedIndexChanged
                // reads back, so the columns must not be reordered here alone.
                ListViewItem lvItem = new ListViewItem(dr["DEPOKODU"].ToString());  // 0
                lvItem.SubItems.Add(dr["ADRESKODU"].ToString());                    // 1
                lvItem.SubItems.Add(dr["STOKKODU"].ToString());                     // 2
                lvItem.SubItems.Add(dr["PARTIKODU"].ToString());                    // 3
                lvItem.SubItems.Add(dr["LOTNO"].ToString());                        // 4
                lvItem.SubItems.Add(dr["TUMPARTILOT"].ToString());                  // 5
                lvItem.SubItems.Add(dr["KISIT_MIKTAR"].ToString());              // 6
                lvlListeKisit.Items.Add(lvItem);
            }

            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// Remembers the first selected stock row; tracked items (modes 1 and 2) load their batches
        /// and lots, untracked ones can continue straight away.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenStokAdi = lvListeStokArama.Items[i].SubItems[1].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        // stok kodüne göre parti lot listesini yükleyen fonksiyon.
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
        /// Fills the batch/lot list for a stock code in the current depot, showing the expiry date
        /// as day-month-year.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet dsLokasyonAtamalari = new DataSet();

            dsLokasyonAtamalari = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());

            DataTable dtLokasyonAtamalari = dsLokasyonAtamalari.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            if (dtLokasyonAtamalari == null) return;
            for (int i = 0; i < dtLokasyonAtamalari.Rows.Count; i++)
            {
                DataRow dr = dtLokasyonAtamalari.Rows[i];
                if (dr.RowState == DataRowState.Deleted) continue;
                ListViewItem lvItem = new ListViewItem(dr["pl_partikodu"].ToString());
                lvItem.SubItems.Add(dr["pl_lotno"].ToString());
                lvItem.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));
                lvPartiLot.Items.Add(lvItem);
            }
        }

        /// <summary>
        /// Copies the chosen batch and lot, together with the stock picked earlier, straight into
        /// the first tab's fields.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected)
                {
                    secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
                    txtStokKodu.Text = secilenStokKodu;
                    txtStokAdi.Text = secilenStokAdi;
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;

                    break;
                }
            }
            // A deselect event finds no selected row and keeps the previous values, so the
            // continue button stays visible once anything was picked.
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Moves the search selection to the first tab by running the normal stock-code lookup,
        /// then restoring the batch and lot that lookup cleared.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            // parti lot ya da stok listesinden seçim yap.
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                // Sending a synthetic Enter runs StokBilgileriniYukle, which resets batch and lot
                // and checks the lock state with them still empty; the steps below must come after
                // it.
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
                tabControl1.SelectedIndex = 0;

                if (secilenDetayTakip == "0")
                {
                }
                else if (secilenDetayTakip == "1")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = "0";
                }
                else if (secilenDetayTakip == "2")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
                }
                // Re-checks the lock state now that the chosen batch and lot are back in the
                // boxes, so the icons match them.
                if (stokBulundumu && (sto_detay_takip == 1 || sto_detay_takip == 2))
                    KilitDurumunuGoster();

                if (WS.Terminal_KullaniciYetkileri.PARTI_LOT_KARTI == 1 || WS.Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                {
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                    }
                }
            }
            // değerleri eski haline getir.
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }



        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the label printing form modally for users with label printing or supervisor
        /// rights; others get a refusal message.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (WS.Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || WS.Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim evrak = new frmTerminalEtiketBasim();
                evrak.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void cmbDepoAnaSayfa_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the input panel on and off.
        /// </summary>
        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
                inputPanel1.Enabled = true;
        }

        /// <summary>
        /// Selecting all text on focus lets the next scan replace the previous value.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Lifts the restriction for the current item: 0 means the typed address only, 1 means all
        /// addresses of the depot.
        /// </summary>
        private void pictureBoxKilitAcik_Click(object sender, EventArgs e)
        {
            int tumPartiLot = 0;
            if (radioButtonSadeceAdres.Checked)
                tumPartiLot = 0;
            else if (radioButtonTumPartiLot.Checked)
                tumPartiLot = 1;

            // Address mode requires a non-empty address that the service confirms exists in the
            // depot; otherwise focus goes back to the address box and nothing is sent.
            if (radioButtonSadeceAdres.Checked)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.Focus();
                    return;
                }
                else
                {
                    if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                    {
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                        return;
                    }
                }
            }
            // The user's credentials go with this request; on success the first tab is reset,
            // while a failed call shows nothing and keeps the fields.
            if (ws.PartiLotKilitAcKapaAdresBazli(WS.frmTerminalGiris.kullaniciAdi, WS.frmTerminalGiris.sifre, islemYapilanDepoNo.ToString(), txtAdresKodu.Text, txtStokKodu.Text, txtPartiKodu.Text, txtLotNo.Text, tumPartiLot))
            {
                MessageBox.Show("Seçmiş olduğunuz Parti Lot başarı ile açılmıştır..");
                EvrakBaslangicDegerleri();
            }
        }

        /// <summary>
        /// Saves a new restriction with the same address rules as lifting one; in whole-depot mode
        /// the address text is sent as typed, even when empty.
        /// </summary>
        private void pictureBoxKilitKapali_Click(object sender, EventArgs e)
        {
            int tumPartiLot = 0;
            if (radioButtonSadeceAdres.Checked)
                tumPartiLot = 0;
            else if (radioButtonTumPartiLot.Checked)
                tumPartiLot = 1;

            if (radioButtonSadeceAdres.Checked)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.Focus();
                    return;
                }
                else
                {
                    if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                    {
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                        return;
                    }
                }
            }
            if (ws.PartiLotKistKaydetAdresBazli(islemYapilanDepoNo.ToString(), txtAdresKodu.Text, txtStokKodu.Text, txtPartiKodu.Text, txtLotNo.Text, tumPartiLot))
            {
                MessageBox.Show("İşlem başarı ile kaydedilmiştir.");
                EvrakBaslangicDegerleri();
            }
        }

        /// <summary>
        /// The proxy Url must be set here before any service call; the depot list is then loaded,
        /// which also selects the starting depot.
        /// </summary>
        private void frmTerminalPartiLotKisit_Load(object sender, EventArgs e)
        {
            ws.Url = WS.frmTerminalGiris.WebServisUrl;
            DepolariYukle();
        }

        /// <summary>
        /// Stores the selected restriction row using the column order written by
        /// PartiLotKisitlariYukle and shows the delete icon if it has a batch or lot.
        /// </summary>
        private void lvlListeKisit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvlListeKisit.Items.Count; i++)
            {
                if (lvlListeKisit.Items[i].Selected)
                {
                    secilenDepoKoduKisit = lvlListeKisit.Items[i].SubItems[0].Text;
                    secilenAdresKoduKisit = lvlListeKisit.Items[i].SubItems[1].Text;
                    secilenStokKoduKisit = lvlListeKisit.Items[i].SubItems[2].Text;
                    secilenPartiKoduKisit = lvlListeKisit.Items[i].SubItems[3].Text;
                    secilenLotNoKisit = lvlListeKisit.Items[i].SubItems[4].Text;
                    secilenTumPartiLotKisit = lvlListeKisit.Items[i].SubItems[5].Text;
                    break;
                }
            }
            if (secilenPartiKoduKisit != "" || secilenLotNoKisit != "")
            {
                pcBpxDeletePartiLotKisit.Visible = true;
            }
        }

        /// <summary>
        /// Builds a confirmation text from the stored row; e.g. depot 1, address A-01, batch B12,
        /// lot 3 with TUMPARTILOT 0 reads "Depo : 1 Adres: A-01", then the batch and lot lines and
        /// the address-only note.
        /// </summary>
        private void pcBpxDeletePartiLotKisit_Click(object sender, EventArgs e)
        {
            if (secilenPartiKoduKisit != "" || secilenLotNoKisit != "")
            {
                string gosterilecekDepoAdres = "";
                if (secilenTumPartiLotKisit == "1")
                {
                    gosterilecekDepoAdres = "Depo : " + secilenDepoKoduKisit + " ";
                }
                else
                {

                    gosterilecekDepoAdres = "Depo : " + secilenDepoKoduKisit + " Adres: " + secilenAdresKoduKisit + "\n";
                }
                gosterilecekDepoAdres += "Parti : " + secilenPartiKoduKisit + "\nLot : " + secilenLotNoKisit + "\n";
                if (secilenTumPartiLotKisit == "1")
                {
                    gosterilecekDepoAdres += " Tüm Partiler İçin kaldırılacaktır.";
                }
                else
                {
                    gosterilecekDepoAdres += " Adresteki Partiler İçin kaldırılacaktır.";
                }
                if (MessageBox.Show(gosterilecekDepoAdres, "Soru",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The stored TUMPARTILOT text is parsed as the scope, so the lift matches how
                    // the restriction was saved.
                    if (ws.PartiLotKilitAcKapaAdresBazli(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, secilenDepoKoduKisit, secilenAdresKoduKisit, secilenStokKoduKisit, secilenPartiKoduKisit, secilenLotNoKisit, int.Parse(secilenTumPartiLotKisit)))
                    {
                        MessageBox.Show("İşlem Başarıyla tamamlanmıştır.");
                        // On success and on failure alike the list is reloaded and the stored
                        // selection is cleared, so the user must pick a row again before the next
                        // delete.
                        PartiLotKisitlariYukle();
                        secilenDepoKoduKisit = "";
                        secilenAdresKoduKisit = "";
                        secilenStokKoduKisit = "";
                        secilenPartiKoduKisit = "";
                        secilenLotNoKisit = "";
                        secilenTumPartiLotKisit = "";
                    }
                    else
                    {
                        MessageBox.Show("Dikkat Hata Oluşmuştur.");
                        PartiLotKisitlariYukle();
                        secilenDepoKoduKisit = "";
                        secilenAdresKoduKisit = "";
                        secilenStokKoduKisit = "";
                        secilenPartiKoduKisit = "";
                        secilenLotNoKisit = "";
                        secilenTumPartiLotKisit = "";
                    }
                }
                else
                {
                    // Declining the question also clears the stored selection, which makes a
                    // further click do nothing until a row is selected again.
                    secilenDepoKoduKisit = "";
                    secilenAdresKoduKisit = "";
                    secilenStokKoduKisit = "";
                    secilenPartiKoduKisit = "";
                    secilenLotNoKisit = "";
                    secilenTumPartiLotKisit = "";
                }
            }
        }
    }
}
