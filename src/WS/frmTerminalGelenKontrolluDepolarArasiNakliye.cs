/*
 * Moves stock between two depots by saving one scanned line at a time against the inter-depot
 * order named by the static gelen fields, with every server call going through one WebService
 * instance. Load fills the depot combos and the document series and number. Each barcode or stock
 * code then goes through StokBilgileriniYukle, which fills the entry fields and sets
 * stokBulundumu, sto_detay_takip, cevrim and the unique-label fields. Ekle checks those values
 * against stock on hand, addresses and the order's remaining quantity, then saves the line and its
 * address placement records. The other tabs list saved lines, a stock search with parti/lot
 * choices, the order lines and address contents, and selections there feed back into the entry tab
 * through the secilen fields. The static fields must be set before the form is shown, because Load
 * and every save read them.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using WS.WSOtomasyon;

namespace WS
{
    public partial class frmTerminalGelenKontrolluDepolarArasiNakliye : System.Windows.Forms.Form
    {
     #region Araclar
        /// <summary>
        /// Every server call in the form goes through this instance; Load sets its Url from
        /// frmTerminalGiris.WebServisUrl before its first data call.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        #endregion

        #region Degiskenler
        /// <summary>
        /// Series and number of the order this form checks against. EvrakDetayYukleSiparis and the
        /// remaining-quantity check in Ekle read these, not the document text boxes. Being static,
        /// they keep their values across form instances until a caller overwrites them.
        /// </summary>
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        /// <summary>
        /// Depot numbers as text, matched against the 'number;' start of combo items in
        /// DepolariYukle. gelenHedefDepo selects cmbDepo, the working depot, and gelenKaynakDepo
        /// selects cmbNakliyeDepo, the other depot. Ekle also passes both through int.Parse for the
        /// address placement records, so they must hold digits.
        /// </summary>
        public static string gelenKaynakDepo = "0";
        public static string gelenHedefDepo = "0";
        public static string gelenSonundaGidecegiDepo = "";

        /// <summary>
        /// Tracking mode of the current stock, copied from sto_detay_takip. Mode 0 needs neither
        /// parti nor lot, 1 needs a parti code, 2 needs parti and lot, and 3 goes through the
        /// serial entry form. The mode decides which fields are required and which stock checks and
        /// save paths Ekle takes.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Number of the depot picked in cmbDepo, parsed from the text before ';' in
        /// EvrakDetayYukle and cmbDepo_SelectedIndexChanged. Stock quantities, source address
        /// checks and the document series are all read for this depot, and it is sent as the second
        /// depot argument of the line save.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Number of the depot picked in cmbNakliyeDepo. Ekle refuses a line while it equals
        /// islemYapilanDepoNo, target address codes are checked against it, and barcode lookups
        /// pass it to the server.
        /// </summary>
        public int islemYapilacakHedefDepo = 0;
        /// <summary>
        /// Unit factor from the last lookup. It is 1 by default and after a reset, and
        /// StokBilgileriniYukle never leaves it at 0.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Set true once a scan or stock code resolves, and required by Ekle and
        /// btnDinamikDepo_Click. EvrakBaslangicDegerleri does not clear it, so it stays true after
        /// a saved line; Ekle's empty stock-code check is what stops a save with cleared fields.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Type, kind, document type and flag set by the opener; with gelenDisTicaretTuru they key
        /// the document in the lock query, the line list and the save call. The Closed handler puts
        /// only gelenTip and gelenCins back to -1.
        /// </summary>
        public static  int  gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        /// <summary>
        /// Codes passed with the unique-label and address placement calls. girisCikisTipi equal to
        /// "C" also turns on the label depot check and the expiry check in Ekle.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        /// <summary>
        /// Copies of gelenTip and gelenCins taken in Load. Line loading and saving use these
        /// copies, while the lock query reads the static originals.
        /// </summary>
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Created once per form instance in Load and sent with every saved line and placement
        /// record, so all lines entered in one session share it. Each line also gets its own
        /// MiroliaYerlesimGuid.
        /// </summary>
        private string MiroliaTakipNoAna = "";
        /// <summary>
        /// State of a unique label from the last lookup: its barcode, box quantity, depot, address
        /// and the quantity at that address, all kept as text as the lookup row delivers them.
        /// EvrakBaslangicDegerleri puts them back to these defaults.
        /// </summary>
        private bool uniqueEtiketMi = false;
        private string uniqueEtiketBarkodu = "";
        private string kutuMiktari = "1";
        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";
        
        /// <summary>
        /// The saved line chosen in lvListeUstBilgiEvrak, read by column position.
        /// pictureSatirSil_Click deletes by these values and then resets them.
        /// </summary>
        private string secilenSatirID = "0";
        private string secilenSatirNo = "0";
        private float secilenMiktar = 0;
        public string secilenGuid = "";
        public string secilenSthEkGuid = "";
        public string secilenSubeSiparisGuid = "";
        
        /// <summary>
        /// Stock code and tracking mode chosen in the search, order or address lists.
        /// btnDevam_Click and the address tab read them.
        /// </summary>
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";
        
        /// <summary>
        /// Parti, lot and address chosen in lvPartiLot or lvListeAdres. btnDevam_Click or
        /// btnSecVeDevamEtAdres_Click copies them into the entry fields.
        /// </summary>
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string secilenAdesKodu = "";
        #endregion

        private System.ComponentModel.IContainer components = null;

        public frmTerminalGelenKontrolluDepolarArasiNakliye()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a single-quoted SQL literal: a'b
        /// becomes a''b, and null gives an empty string. Every text value built into the lock query
        /// and the delete statements goes through it; numbers there are formatted with int.Parse
        /// and ToString instead.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Tabs past the first need a document number and a depot. With an empty number the
            // control jumps back to tab 0, and without a depot choice focus goes to cmbDepo and
            // the rest of the handler is skipped.
            if (txtEvrakSira.Text == "")
            {
                this.tabControl1.SelectedIndex = 0;
                return;
            }
            else if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }

            if (tabControl1.SelectedIndex == 1)
            {
                txtBarkod.Focus();
            }

            if (tabControl1.SelectedIndex == 2)
            {
                // Tabs 2 and 4 reload from the server on every visit, so they show lines saved
                // since the last visit.
                EvrakDetayYukle(tip, cins);
            }

            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }
            if (tabControl1.SelectedIndex == 4)
            {
                EvrakDetayYukleSiparis();
            }

            if (tabControl1.SelectedIndex == 5)
            {
                if (secilenStokKodu != "")
                {
                    // Feeding Enter through the stock-code key handler runs the same address
                    // listing as typing the code on that tab.
                    txtDinamikDepoStokKodu.Text = secilenStokKodu;
                    txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
                }
            }
            // Every tab after 0 runs the lock and date check, which can send the user back to tab
            // 0.
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
            }
        }

        private void EvrakKilitKontrolIslemleri()
        {
            // The lock query keys the document on the static gelen type fields plus the series and
            // number typed on tab 0. If the server reports the document locked, the user is warned
            // and sent back to tab 0.
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                this.tabControl1.SelectedIndex = 0;
            }
            else
            {
                // The day gap between today and the document date is compared with the
                // EVRAKGUNSAYISI parameter, read with "-1" as its default argument and "0" passed
                // to degerBosIse as the fallback. Only a limit above 0 applies. For example, a
                // limit of 7 with a gap of 10 blocks the document, while a gap of 7, a limit of 0
                // or a limit of -1 lets it through.
                int gunFarkiii = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                int evrakGunSayisiii = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                if (evrakGunSayisiii > 0 && gunFarkiii > evrakGunSayisiii)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisiii.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    this.tabControl1.SelectedIndex = 0;
                }
            }
        }

        private void frmTerminalGelenKontrolluDepolarArasiNakliye_Load(object sender, System.EventArgs e)
        {
            // Without a connection the form closes at once and nothing below runs.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            // The tracking GUID is made only while it is still empty, so every line saved from
            // this form instance shares it.
            if (MiroliaTakipNoAna == "")
            {
                MiroliaTakipNoAna = System.Guid.NewGuid().ToString();
            }
            // The label print button follows the same permission test that
            // btnEtiketBasimEvragi_Click repeats on click.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }
            yeniEvrakmi = true;
            // The source address box can be edited only with frmTerminalGiris.dinamikDepoAktif on,
            // the only mode in which Ekle requires it.
            if (!frmTerminalGiris.dinamikDepoAktif)
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
            }


            // Url must be set before the series and number calls below.
            ws.Url = frmTerminalGiris.WebServisUrl;

            tip = gelenTip;
            cins = gelenCins;

            // The series and next number are requested for islemYapilanDepoNo as it stands here,
            // which is 0 unless the opener set the public field, because the depot combos are
            // filled only afterwards. The number plus one shown here is replaced at the end by
            // btnYeniFis_Click, which writes SonStokHarEvrakNo's value without adding one.
            string evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            txtEvrakSeri.Text = evrakSeri;

            int evrakSira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = evrakSira.ToString();
            dtEvrakTarihi.Value = DateTime.Today;
            // The depot combos are filled and locked before the line lists load, because
            // EvrakDetayYukle reads the depot back from cmbDepo's text. If the document already
            // has lines, EvrakDetayYukle re-selects the depots and date from them and locks the
            // header.
            DepolariYukle();
            EvrakDetayYukle(tip, cins);
            EvrakDetayYukleSiparis();
            btnYeniFis_Click(sender, e);
        }

        private void EvrakUstBilgiKilitAc()
        {
            // Only the date, series and number are unlocked; the depot combos stay as
            // DepolariYukle or EvrakUstBilgiKilitle left them.
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;

        }

        private void EvrakUstBilgiKilitle(string depoNo,
                                         string hedefDepo,
                                         DateTime sayimTarihi,
                                         int tipi,
                                         int cinsi)
        {
            // Selects the first combo item whose text contains the depot number followed by ';',
            // the 'number;name' form the depot lists use. The header is then disabled so that
            // lines of one document keep one pair of depots and one date. If no item matches, the
            // previous selection stays but the controls are still locked.
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().Contains(hedefDepo.ToString() + ";"))
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }
            dtEvrakTarihi.Value = sayimTarihi;
            cmbDepo.Enabled = false;
            cmbNakliyeDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }

        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();
            // The working depot is the text before ';' in cmbDepo, so "3;Main" gives 3. Empty or
            // non-numeric text makes int.Parse throw, and the catch falls back to depot 1.
            string[] ubd = cmbDepo.Text.Split(';');
            string depoNo = "1";
            try { depoNo = ubd[0]; islemYapilanDepoNo = int.Parse(depoNo); }
            catch { islemYapilanDepoNo = 1; }

            // Lines are fetched by the typed series and number plus the given type and kind and
            // the static document type and flag. The list is cleared before the null-table check,
            // so a missing table leaves it empty.
            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);

            DataTable mDataTable = ds.Tables[0];
            lvListeUstBilgiEvrak.Items.Clear();
            string girisDepoNo = "";
            string cikisDepoNo = "";
            DateTime sayimTarihi = DateTime.Today;
            if (mDataTable == null) return;
            for (int i = 0; i < mDataTable.Rows.Count; i++)
            {
                DataRow mRow = mDataTable.Rows[i];
                if (mRow.RowState != DataRowState.Deleted)
                {

                    // Column order matters: lvListeUstBilgi_SelectedIndexChanged reads the
                    // quantity at index 3, the line number at 6, the line Guid at 7, the extra-row
                    // Guid at 8 and the order Guid at 9.
                    ListViewItem lvi = new ListViewItem(mRow["sth_RECno"].ToString());
                    lvi.SubItems.Add(mRow["sth_stok_kod"].ToString());
                    lvi.SubItems.Add(mRow["sto_isim"].ToString());
                    girisDepoNo = mRow["sth_giris_depo_no"].ToString();
                    cikisDepoNo = mRow["sth_cikis_depo_no"].ToString();
                    sayimTarihi = DateTime.Parse(mRow["sth_tarih"].ToString());
                    // Each row re-selects the depots and date from the stored line, with the exit
                    // depot as working depot and the entry depot as target, then locks the header.
                    // After the loop the header shows the last row's values; a document with no
                    // lines leaves the header as it was.
                    EvrakUstBilgiKilitle(cikisDepoNo, girisDepoNo, sayimTarihi, tip, cins);
                    lvi.SubItems.Add(mRow["sth_miktar"].ToString());
                    lvi.SubItems.Add(mRow["sth_parti_kodu"].ToString());
                    lvi.SubItems.Add(mRow["sth_lot_no"].ToString());
                    lvi.SubItems.Add(mRow["sth_satirno"].ToString());
                    lvi.SubItems.Add(mRow["sth_Guid"].ToString());
                    lvi.SubItems.Add(mRow["sthek_Guid"].ToString());
                    lvi.SubItems.Add(mRow["sth_subesip_uid"].ToString());
                    lvListeUstBilgiEvrak.Items.Add(lvi);
                }
                else
                {
                }
            }
        }

        private void EvrakDetayYukleSiparis()
        {
            DataSet ds = new DataSet();
            // Order lines come from the static gelenEvrakSeri and gelenEvrakSira rather than the
            // document boxes, so this list stays the same while the user moves between document
            // numbers.
            ds = ws.DepolarArasiSiparisGetir(gelenEvrakSeri, gelenEvrakSira);
            DataTable mDataTable = ds.Tables[0];
            lvListeUstBilgiKontrol.Items.Clear();
            string girisDepoNo = "";
            string cikisDepoNo = "";
            DateTime sayimTarihi = DateTime.Today;
            if (mDataTable == null) return;
            for (int i = 0; i < mDataTable.Rows.Count; i++)
            {
                DataRow mRow = mDataTable.Rows[i];
                if (mRow.RowState != DataRowState.Deleted)
                {

                    // Columns are record number, stock code, name, ordered quantity, line number
                    // and delivered quantity. lvListeUstBilgiKontrol_SelectedIndexChanged reads
                    // the stock code at index 1.
                    ListViewItem lvi = new ListViewItem(mRow["ssip_RECno"].ToString());
                    lvi.SubItems.Add(mRow["ssip_stok_kod"].ToString());
                    lvi.SubItems.Add(mRow["sto_isim"].ToString());
                    girisDepoNo = mRow["ssip_girdepo"].ToString();
                    cikisDepoNo = mRow["ssip_cikdepo"].ToString();
                    lvi.SubItems.Add(mRow["ssip_miktar"].ToString());
                    lvi.SubItems.Add(mRow["ssip_satirno"].ToString());
                    lvi.SubItems.Add(mRow["ssip_teslim_miktar"].ToString());
                    lvListeUstBilgiKontrol.Items.Add(lvi);
                }
                else
                {
                }
            }
        }
        
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            // Both combos are filled from the cached Terminal_Depolar.depolistesi entries in the
            // same order.
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
                cmbNakliyeDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            // The working depot cmbDepo is set to gelenHedefDepo and the other depot
            // cmbNakliyeDepo to gelenKaynakDepo, so depot quantities and source addresses are read
            // for the depot the opener passed as gelenHedefDepo.
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(gelenHedefDepo + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    cmbDepo.Enabled = false;
                    break;
                }
            }
            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().Contains(gelenKaynakDepo + ";"))
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    cmbNakliyeDepo.Enabled = false;
                    break;
                }
            }
            // Both combos end up disabled even when no item matched, so the depots can come only
            // from the opener's values or from stored lines.
            cmbNakliyeDepo.Enabled = false;
            cmbDepo.Enabled = false;
        }

        private void DepolariYukle_()
        {
            // Builds cmbDepo from the server depot list as 'dep_no;dep_adi', the format the
            // 'number;' matches elsewhere rely on. It prefers the user's default depot and
            // otherwise takes the first item.
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable mDataTable = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            if (mDataTable == null) return;
            for (int i = 0; i < mDataTable.Rows.Count; i++)
            {
                DataRow mRow = mDataTable.Rows[i];
                if (mRow.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(mRow["dep_no"].ToString() + ";" + mRow["dep_adi"].ToString());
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

        private void pictureKlavye_Click(object sender, System.EventArgs e)
        {

        }

        private void pictureKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnFisNoGeri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int evrakSira = 0;
            // int.Parse throws on non-numeric text. A step below zero is turned into 1: from 0 the
            // step gives -1 and the box shows 1, while from 1 it shows 0. Each step reloads the
            // lines for the new number.
            evrakSira = int.Parse(txtEvrakSira.Text);
            evrakSira--;
            if (evrakSira < 0) evrakSira = 1;
            txtEvrakSira.Text = evrakSira.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        private void btnYeniFis_Click(object sender, System.EventArgs e)
        {
            // Puts the number returned by SonStokHarEvrakNo into the box as it is, without the
            // plus one that Load adds, and unlocks the date, series and number for editing.
            int evrakSira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
            txtEvrakSira.Text = evrakSira.ToString();
            EvrakUstBilgiKilitAc();
        }

        private void btnFisNoIleri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int evrakSira = 0;
            // Moves one document forward and reloads its lines; int.Parse throws on non-numeric
            // text.
            evrakSira = int.Parse(txtEvrakSira.Text);
            evrakSira++;
            txtEvrakSira.Text = evrakSira.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        private void txtEvrakSira_LostFocus(object sender, System.EventArgs e)
        {
            // An empty number keeps focus in the box; any other value reloads the lines for that
            // number.
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                return;
            }
            EvrakDetayYukle(tip, cins);

        }

        private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on a non-empty barcode runs the lookup in barcode mode; on an empty box
                // focus simply stays.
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

        private void txtStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on a non-empty stock code runs the lookup in stock-code mode;
                // btnDevam_Click and btnSecVeDevamEtAdres_Click reuse this handler.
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

        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // Nothing is filled without a connection.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            string StokKodu = StokKoduYadaBarkodu;
            if (StokKodu.Contains(";"))
            {
                // A four-part label 'stock;parti;lot;quantity' fills the fields directly and
                // returns without a stock lookup. For example, 'K100;ab;7;12' gives stock K100,
                // parti AB (upper-cased), lot 7, quantity 12, factor 1 and tracking mode 2, and
                // focus moves to btnEkle. Ekle later checks that the parti/lot card exists.
                if (StokKodu.Split(';').Length == 4)
                {
                    string[] barkodDizi = StokKodu.Split(';');
                    string stokKodu = barkodDizi[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = barkodDizi[1].ToUpper();
                    string lotNo = barkodDizi[2];
                    string miktar = barkodDizi[3];
                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = lotNo;
                    txtMiktar.Text = miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }
                // A five-part label 'stock;parti;pallet;reference;quantity' works the same way,
                // but the lot is fixed at "1" and the quantity comes from the fifth part.
                if (StokKodu.Split(';').Length == 5)
                {
                    string[] barkodDizi = StokKodu.Split(';');
                    string stokKodu = barkodDizi[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = barkodDizi[1].ToUpper();
                    string paletNo = barkodDizi[2];
                    string partiLotRef = barkodDizi[3];
                    string miktar = barkodDizi[4];
                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }

                // Any other text containing ';' reads the tracking mode of the stock already in
                // txtStokKodu, not of the scanned text. For modes 0 and 3 it clears and disables
                // parti and lot, and the whole scanned text then goes on to the normal lookup
                // below.
                string SDT = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + SqlMetni(txtStokKodu.Text) + "'");
                if (SDT == "0" || SDT == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }
            // Every caller in the form passes a non-empty type, so the lookup runs for every input
            // that did not return above.
            if (Tipi != "")
            {
                stokBulundumu = false;
                bool susutBarkodu = false;
                double StokKoduYadaBarkodunuIceriyorMuEtsin = 0;
                string susutSayisi = "";
                // Scale barcodes apply only with frmTerminalGiris.teraziBarkoduUygulamasiVarmi on.
                // A 13-character code starting with 20 to 29 splits into a 7-character item code
                // and a 5-digit weight in thousandths, and the last character is not read. For
                // example, 2112345012345 gives code 2112345 and 01234 / 1000 = 1.234, shown with
                // the current culture's decimal separator. The lookup then goes by barcode,
                // whatever type was passed.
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
                    StokKoduYadaBarkodu.Substring(0, 2) == "29") && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        susutBarkodu = true;
                        susutSayisi = StokKoduYadaBarkodu.Substring(0, 7);
                        StokKoduYadaBarkodunuIceriyorMuEtsin = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        txtMiktar.Text = string.Format("{0:###.###}", StokKoduYadaBarkodunuIceriyorMuEtsin);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = susutSayisi;
                    }
                }

                DataSet ds = new DataSet();
                // Barcodes are resolved together with islemYapilacakHedefDepo and read from the
                // BARKOD_TANIMLARI table; stock codes are read from the STOKLAR table. Only the
                // first row is used.
                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilacakHedefDepo);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }

                DataTable mDataTable = new DataTable();
                if (Tipi == "BARKOD")
                {
                    mDataTable = ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    mDataTable = ds.Tables["STOKLAR"];
                }
                if (mDataTable.Rows.Count > 0)
                {
                    DataRow mRow = mDataTable.Rows[0];

                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.LightGreen;
                    }

                    if (mRow.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;

                        // UNIQUEETIKET equal to "1" marks a unique label. Its barcode, box
                        // quantity, depot, address and address quantity are kept for Ekle, the
                        // pallet number goes to txtKoliNo and the box quantity becomes the line
                        // quantity. Any other value resets those fields to their defaults. The row
                        // must carry these columns whichever table it came from, because the
                        // DataRow indexer throws on a missing column.
                        if (mRow["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = mRow["ETIKETBARKODU"].ToString();
                            kutuMiktari = mRow["KUTUMIKTARI"].ToString();
                            etiketDepoNo = mRow["DEPONO"].ToString();
                            etiketAdresKodu = mRow["ADRESKODU"].ToString();
                            etiketDepoNo = mRow["DEPONO"].ToString();
                            etiketAdrestekiMiktar = mRow["ADRESTEKIMIKTAR"].ToString();

                            txtKoliNo.Text = mRow["PALETNO"].ToString();
                            txtMiktar.Text = kutuMiktari;
                            txtAdresKodu.Focus();
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            uniqueEtiketBarkodu = "";
                            kutuMiktari = "1";
                            etiketDepoNo = "0";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";

                            txtKoliNo.Text = "1";
                            txtMiktar.Enabled = true;
                            uniqueEtiketMi = false;
                        }

                        if (uniqueEtiketMi)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;

                            // For a unique label the code fields are locked and the server is
                            // asked where the label sits in the working depot. Any first element
                            // other than "-1" is shown to the user, and the quantity stays
                            // editable in both cases.
                            string[] t = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());
                            if (t[0] != "-1")
                            {
                                MessageBox.Show("Ürün " + t[0] + " Farklı Adreste Bulunmaktadir.");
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



                        // A unique label already in this document stops here with the form reset,
                        // before the stock fields are filled. The address argument is empty at
                        // this point; Ekle repeats the check with the source address.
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

                        txtStokKodu.Text = mRow["sto_kod"].ToString();
                        txtStokAdi.Text = mRow["sto_isim"].ToString();
                        // bar_birimpntr picks the barcode's unit, and units 2 to 4 multiply their
                        // factor by unit 1's. For example, unit 1 factor 1 and unit 2 factor 12
                        // give 12 for a unit-2 barcode. Any other pointer value falls back to unit
                        // 1.
                        if (mRow["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi.Text = mRow["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(mRow["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else if (mRow["bar_birimpntr"].ToString() == "2")
                        {
                            lblBirimAdi.Text = mRow["sto_birim2_ad"].ToString();
                            txtCevrim.Text = (float.Parse(mRow["sto_birim1_katsayi"].ToString()) * float.Parse(mRow["sto_birim2_katsayi"].ToString())).ToString();
                        }
                        else if (mRow["bar_birimpntr"].ToString() == "3")
                        {
                            lblBirimAdi.Text = mRow["sto_birim3_ad"].ToString();
                            txtCevrim.Text = (float.Parse(mRow["sto_birim1_katsayi"].ToString()) * float.Parse(mRow["sto_birim3_katsayi"].ToString())).ToString();
                        }
                        else if (mRow["bar_birimpntr"].ToString() == "4")
                        {
                            lblBirimAdi.Text = mRow["sto_birim4_ad"].ToString();
                            txtCevrim.Text = (float.Parse(mRow["sto_birim1_katsayi"].ToString()) * float.Parse(mRow["sto_birim4_katsayi"].ToString())).ToString();
                        }
                        else
                        {
                            lblBirimAdi.Text = mRow["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(mRow["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        // A factor that prints as "0" becomes 1, so cevrim is never zero after a
                        // lookup.
                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text);

                        // int.Parse throws if the column is not a number. Each mode below sets
                        // which of parti and lot are enabled and where focus goes.
                        sto_detay_takip = int.Parse(mRow["sto_detay_takip"].ToString());
                        if (mRow["sto_detay_takip"].ToString() == "0")
                        {
                            // Mode 0 shows the stock on hand in the working depot as of today with
                            // the unit name, clears and disables parti and lot, and sends focus to
                            // quantity.
                            double depodakiMiktarr = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            MessageBox.Show("Bu Ürün deponuzda : " + depodakiMiktarr + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();

                        }
                        else if (mRow["sto_detay_takip"].ToString() == "1")
                        {
                            // Mode 1 needs a parti code only. A barcode with its own bar_partikodu
                            // fills it and jumps to quantity, and a stock code sends focus to the
                            // parti box. A barcode without a parti code leaves focus where it was.
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
                            if (Tipi == "BARKOD")
                            {
                                if (mRow["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = mRow["bar_partikodu"].ToString();
                                    txtMiktar.SelectAll(); txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                        }
                        else if (mRow["sto_detay_takip"].ToString() == "2")
                        {
                            // Mode 2 needs parti and lot, and a barcode with a parti code fills
                            // both from bar_partikodu and bar_lotno. The labels then show the
                            // depot quantity for today and, when a parti is known, the parti/lot
                            // quantity with tomorrow's date passed. int.Parse on the lot box
                            // throws if a parti is set and the lot is empty or not numeric.
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            if (Tipi == "BARKOD")
                            {
                                if (mRow["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = mRow["bar_partikodu"].ToString();
                                    txtLotNo.Text = mRow["bar_lotno"].ToString();
                                    txtMiktar.SelectAll(); txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }

                            double depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            lblDepodakiMiktar.Text = depodakiMiktar.ToString();
                            double PartiliMiktar = 0;
                            if (txtPartiKodu.Text != "")
                            {
                                PartiliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today.AddDays(1), txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                            }
                            lblPartiliMiktar.Text = PartiliMiktar.ToString();
                        }
                        else if (mRow["sto_detay_takip"].ToString() == "3")
                        {
                            // Mode 3 passes the stock, working depot, direction and an upper limit
                            // of 999999999 to the serial entry form through its static fields and
                            // shows it modally. The count it leaves in
                            // Terminal_SeriListesi.okutulanMiktar becomes the quantity, and Ekle
                            // runs at once without a further Enter.
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;

                            frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                            frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                            frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                            frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                            frmTerminalSeriTopluGirisi seriGirisFormu = new frmTerminalSeriTopluGirisi();
                            seriGirisFormu.ShowDialog();
                            txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                            Ekle();

                        }
                        else
                        {
                            // Modes above 3 get only a message and no further setup.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }

                }
                else
                {
                    // When the lookup finds nothing, stokBulundumu is cleared and the form is
                    // reset, which also empties txtBarkod. The box that was used turns red and
                    // takes focus.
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

        private void EvrakBaslangicDegerleri()
        {
            // Resets the per-line state and entry fields after a save, a failed lookup or a
            // cancelled serial entry. The document header, the depots and stokBulundumu are left
            // unchanged.
            cevrim = 1;
            sto_detay_takip = 0;
            uniqueEtiketMi = false;
            uniqueEtiketBarkodu = "";
            kutuMiktari = "1";
            etiketDepoNo = "0";
            etiketAdresKodu = "";
            etiketAdrestekiMiktar = "0";


            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtKoliNo.Text = "1";
            // With frmTerminalGiris.varsayilanAdresDepoNoOlsun on, the address boxes default to
            // the depot numbers themselves: working depot 3 and target depot 5 give source address
            // "3" and target address "5". Otherwise both boxes are emptied.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
                txtHedefAdresKodu.Text = islemYapilacakHedefDepo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";

        }

        private void txtCevrim_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void txtMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the quantity box saves the line through the same path as btnEkle.
                Ekle();
            }
        }

        private void Ekle()
        {
            // The checks run in a fixed order: header, stock, addresses, quantity, tracking,
            // unique label, stock on hand, order remainder, then expiry. The first failure colours
            // or focuses the control concerned and returns, so nothing is saved until every check
            // has passed.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // The working and target depots must differ; equal numbers send the user back to tab 0
            // at the target combo. When neither field has been set, both are 0 and the check also
            // stops here.
            if (islemYapilanDepoNo == islemYapilacakHedefDepo)
            {
                this.tabControl1.SelectedIndex = 0;
                cmbNakliyeDepo.Focus();
                return;
            }
            if (txtEvrakSeri.Text == "")
            {
                this.tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = Color.Red;
                txtEvrakSeri.Focus();
                return;
            }

            if (txtEvrakSira.Text == "")
            {
                this.tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = Color.Red;
                txtEvrakSira.Focus();
                return;
            }

            // stokBulundumu alone is not enough, because EvrakBaslangicDegerleri leaves it true
            // after a save while emptying txtStokKodu; the next check covers that case.
            if (!stokBulundumu)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text == "")
            {
                txtAdresKodu.BackColor = Color.Red;
                txtAdresKodu.Focus();
                return;
            }

            // With address depots on, non-serial lines need a source address that exists in the
            // working depot and a target address that exists in the target depot. Serial lines
            // (mode 3) skip these server checks, and their save uses each serial's own address for
            // the record written with gelenHedefDepo.
            if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != 3)
            {

                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                txtAdresKodu.BackColor = Color.LightGreen;
                if (txtHedefAdresKodu.Text == "")
                {
                    txtHedefAdresKodu.BackColor = Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }
                if (!ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilacakHedefDepo.ToString()))
                {
                    txtHedefAdresKodu.BackColor = Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }
                txtHedefAdresKodu.BackColor = Color.LightGreen;

            }
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }
            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            // The quantity is parsed with the current culture here and must lie above 0 and at
            // most 99999999; non-numeric text makes double.Parse throw.
            if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            txtMiktar.BackColor = Color.LightGreen;

            // Mode 1 needs a parti code. Mode 2 needs parti and lot, and the server must hold a
            // parti/lot card for that stock.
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
                if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                {
                    txtPartiKodu.BackColor = Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }
                txtPartiKodu.BackColor = Color.LightGreen;
                txtLotNo.BackColor = Color.LightGreen;
            }
            else if (sto_detay_takip == 3)
            {
                // With no serials in the shared Terminal_SeriListesi, the loop opens the serial
                // form. A count of zero asks whether to give up: Yes resets the form and returns,
                // and No goes round again, reopening the form if the list is still empty. The loop
                // leaves only when okutulanMiktar is non-zero.
                while (true)
                {
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi seriGirisFormu = new frmTerminalSeriTopluGirisi();
                        seriGirisFormu.ShowDialog();
                    }
                    if (Terminal_SeriListesi.okutulanMiktar == 0)
                    {
                        if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            EvrakBaslangicDegerleri();
                            return;
                        }
                        continue;
                    }
                    break;
                }
            }

            // A unique label is checked for duplicates again, now with the source address, and
            // must have a production record. UretimKaydiVarmi returning 0 blocks the line, and the
            // message names txtPartiKodu.
            if (uniqueEtiketMi)
            {
                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text))
                {
                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                    return;
                }
                if(ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                {
                    MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                    return;
                }
            }

            string stokKodu = "";
            string partiKodu = "";
            string seriNumarasi = "";
            string barkod = "";
            string adresKodu = "";
            int lotNo = 0;
            int siraNo = 0;
            double miktar = 0;

            stokKodu = txtStokKodu.Text;
            partiKodu = txtPartiKodu.Text;
            seriNumarasi = "";
            barkod = txtBarkod.Text;
            adresKodu = txtAdresKodu.Text;
            // The save quantity is re-read with every '.' turned into ','. Under a culture whose
            // decimal separator is a comma, a scanned "2.5" becomes "2,5" and reads as 2.5.
            miktar = double.Parse(txtMiktar.Text.Replace(".", ","));
            // An empty lot box is saved as lot 0.
            if (txtLotNo.Text != "")
            {
                lotNo = int.Parse(txtLotNo.Text);
            }

            // For a unique label on an exit ("C") with address depots on, the label must lie in
            // the working depot, and the line may not exceed the quantity stored at its address. A
            // label recorded in depot 2 is refused while working in depot 3, and 5 units from an
            // address holding 4 are refused.
            if (uniqueEtiketMi && girisCikisTipi == "C" && frmTerminalGiris.dinamikDepoAktif)
            {
                if (islemYapilanDepoNo.ToString() != etiketDepoNo)
                {
                    MessageBox.Show("Okutulan Etiket Seçili Depoda Bulunmamaktadır.\nEtiketin bulundugu Depo:" + etiketDepoNo + " Adres:" + etiketAdresKodu);
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
                double etiketAdrestekiMiktarr = double.Parse(etiketAdrestekiMiktar.Replace(".", ","));
                if (miktar > etiketAdrestekiMiktarr)
                {
                    MessageBox.Show("Kaynak Adreste: " + etiketAdrestekiMiktarr + " kadar bulunmaktadır.");
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
            }

            if (frmTerminalGiris.dinamikDepoAktif)
            {
                // Stock-on-hand checks run only with address depots on and when parametreDegerOku
                // for NEGATIFIZINDEPO with the working depot returns an empty string. Mode 0
                // checks depot stock at the document date, then the source address. Modes 1 and 2
                // check parti/lot stock, then the address for that parti/lot. Other modes check
                // depot stock only. For example, 10 in the depot and 4 at the address let a line
                // of 6 pass the depot check but refuse it at the address.
                if (ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString())=="")
                {
                    double depodakiMiktar = 0;
                    double partiliMiktar = 0;
                    double adrestekiMiktar = 0;
                    if (sto_detay_takip == 0)
                    {
                        depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (miktar > depodakiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                        else
                        {
                            adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (miktar > adrestekiMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                    else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                    {
                        partiliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, lotNo);
                        if (miktar > partiliMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                            return;
                        }
                        else
                        {
                            adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, lotNo, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (miktar > adrestekiMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                    else
                    {
                        depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (miktar > depodakiMiktar)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }

            // The order's remainder for this stock comes back as text in durum[0], and the order
            // line's Guid in durum[1] is saved with the line. A negative remainder (stock not on
            // the order) or zero (fully shipped) resets the form. Otherwise the line may not
            // exceed the remainder: with 5 left, 5 is allowed and 7 is refused.
            string[] durum = ws.DepolarArasiSiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, stokKodu);
            double kalanMiktarr = double.Parse(durum[0].Replace(".", ","));
            if (kalanMiktarr < 0)
            {
                MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                EvrakBaslangicDegerleri();
                return;
            }
            else if (kalanMiktarr == 0)
            {
                MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                EvrakBaslangicDegerleri();
                return;
            }
            else if (miktar > kalanMiktarr)
            {
                MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nKalan Miktar:" + durum[0].ToString());
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            //''SKT kontrolü-----START
            bool sktKontrolEDecekmi = false;
            // SKTDEPO equal to "EVET" for the working depot loads a warning day count for this
            // stock into the static frmTerminalGiris.sktUyariGunSayisi; otherwise that value is
            // set to 0. Because it is static, the value stays visible to other forms.
            if (ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
            {
                sktKontrolEDecekmi = true;
                frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(stokKodu).ToString());
            }
            else
            {
                frmTerminalGiris.sktUyariGunSayisi = 0;
            }

            bool sktKontrolEt = false;
            // The expiry check runs only on exits ("C") with a non-zero day count. A true result
            // from SKTGunSayisi shows the warning and skips the else block, so the line is not
            // saved and the fields stay filled.
            if (frmTerminalGiris.sktUyariGunSayisi != 0 && girisCikisTipi == "C")
            {
                sktKontrolEt = true;
            }

            bool sktKontrolSonuc = false;
            if (sktKontrolEt)
            {
                sktKontrolSonuc = ws.SKTGunSayisi(stokKodu, partiKodu, lotNo, frmTerminalGiris.sktUyariGunSayisi);
            }
            if (sktKontrolSonuc)
            {
                MessageBox.Show("DİKKAT!!!. Sevk etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
            }
            else
                //''SKT kontrolü-----END
            {
                // belgeNo joins the series and number as text, so series "A" and number "15" give
                // "A15". The line number for this document key is fetched from the server before
                // the save.
                siraNo = int.Parse(txtEvrakSira.Text);
                string belgeNo = txtEvrakSeri.Text + txtEvrakSira.Text;
                int satirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, siraNo, tip, cins, gelenEvrakTip, gelenNormalIade);

                string plasiyerKodu = "";
                string cariKodu = "";

                // The amount is the quantity times the price StokSatisFiyati returns for the
                // working depot with 1 as its third argument, so 3 units at 12.5 give 37.5.
                // Discounts and tax are sent as zero and the currency as "TL".
                double birimFiyat = ws.StokSatisFiyati(stokKodu, islemYapilanDepoNo.ToString(), 1);
                double tutar = miktar * birimFiyat;
                double iskonto1 = 0;
                double iskonto2 = 0;
                double iskonto3 = 0;
                double iskonto4 = 0;
                double iskonto5 = 0;
                double iskonto6 = 0;
                double vergiOrani = 0;
                double vergiTutari = 0;
                string aciklama = "";
                string aciklama2 = "";
                string dovizTuru = "TL";
                string sorumlulukMerkezi = "";
                int adresNo = 0;
                string siparisGuid = "0";
                // Every save gets a new MiroliaYerlesimGuid, which the line shares with the
                // placement records below.
                string depoSiparisGuid = durum[1].ToString();
                string MiroliaYerlesimGuid = System.Guid.NewGuid().ToString();
                // The target depot is passed before the working depot in this argument list. The
                // returned array carries the saved line's identifiers in [0] and [1], and the code
                // treats [1] equal to "-1" as a failed save.
                string[] satirKayitDurumu = ws.StokHarKaydetIrsaliyeVeDAT(
                                                                           frmTerminalGiris.kullaniciAdi,
                                                                           frmTerminalGiris.sifre,
                                                                           txtEvrakSeri.Text,
                                                                           siraNo,
                                                                           dtEvrakTarihi.Value,
                                                                           belgeNo,
                                                                           satirNo,
                                                                           dtEvrakTarihi.Value,
                                                                           plasiyerKodu,
                                                                           cariKodu,
                                                                           stokKodu,
                                                                           birimFiyat,
                                                                           miktar,
                                                                           1,
                                                                           tutar,
                                                                           iskonto1,
                                                                           iskonto2,
                                                                           iskonto3,
                                                                           iskonto4,
                                                                           iskonto5,
                                                                           iskonto6,
                                                                           vergiOrani,
                                                                           vergiTutari,
                                                                           aciklama,
                                                                           aciklama2,
                                                                           islemYapilacakHedefDepo,
                                                                           islemYapilanDepoNo,
                                                                           dovizTuru,
                                                                           0,
                                                                           sorumlulukMerkezi,
                                                                           adresNo,
                                                                           siparisGuid,
                                                                           depoSiparisGuid,
                                                                           partiKodu,
                                                                           lotNo,
                                                                           gelenDisTicaretTuru,
                                                                           seriNumarasi,
                                                                           MiroliaTakipNoAna,
                                                                           MiroliaYerlesimGuid,
                                                                           tip,
                                                                           cins,
                                                                           gelenEvrakTip,
                                                                           gelenNormalIade,
                                                                           16);

                // MiroliaGiris is the target address box, which was checked earlier against
                // islemYapilacakHedefDepo.
                string MiroliaGiris = txtHedefAdresKodu.Text;
                // Placement records are written only with frmTerminalGiris.adresYerlesimKaydet on
                // and after a successful line save. With it off, a failed save still gets a
                // message and a successful one is silent.
                if (frmTerminalGiris.adresYerlesimKaydet)
                {
                    if (satirKayitDurumu[1] != "-1")
                    {
                        string trmNo = "";
                        string userid = "";
                        trmNo = frmTerminalGiris.terminalNo;
                        userid = frmTerminalGiris.kullaniciAdi;

                        string evrSeri = txtEvrakSeri.Text;
                        // gelenKaynakDepo is the depot DepolariYukle put into cmbNakliyeDepo, so
                        // it pairs with the target address in the "G" record.
                        int kaynakDepoNo = int.Parse(gelenKaynakDepo);
                        DateTime mbttarihi = dtEvrakTarihi.Value;

                        // For non-serial lines the "G" record (gelenKaynakDepo with the target
                        // address) is written first, and the "C" record (gelenHedefDepo with the
                        // source address) only if the first succeeds; a failed "G" record skips
                        // the "C" record and shows the error. For mode 3 the || skips this call,
                        // and the per-serial records below are written instead.
                        if (sto_detay_takip == 3 || ws.AdresYerlesimKaydet(trmNo, userid, evrSeri, siraNo, mbttarihi, DateTime.Now, DateTime.Now, kaynakDepoNo, stokKodu, partiKodu, lotNo, seriNumarasi, miktar, satirKayitDurumu[1], satirKayitDurumu[0], MiroliaGiris, barkod, MiroliaTakipNoAna, MiroliaYerlesimGuid, evrakTipi, "G", normalIade, 1, 0, uniqueEtiketBarkodu))
                        {
                            if (sto_detay_takip != 3)
                            {
                                if (!ws.AdresYerlesimKaydet(trmNo, userid, evrSeri, siraNo, mbttarihi, DateTime.Now, DateTime.Now, int.Parse(gelenHedefDepo), stokKodu, partiKodu, lotNo, seriNumarasi, miktar, satirKayitDurumu[1], satirKayitDurumu[0], adresKodu, barkod, MiroliaTakipNoAna, MiroliaYerlesimGuid, evrakTipi, "C", normalIade, 1, 0, uniqueEtiketBarkodu))
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                            }
                            else if (sto_detay_takip == 3)
                            {
                                // With no serials, the method returns here before the fields are
                                // reset and the header is relocked.
                                if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                {
                                    return;
                                }
                                // Each serial gets its own upper-case GUID, a serial movement
                                // linked to the line's [0] identifier, and a "G" and a "C"
                                // placement record of quantity 1. The "C" record uses the address
                                // stored with that serial. Failures are reported one by one and
                                // the loop carries on.
                                for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                {
                                    string seriKodu = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;

                                    MiroliaYerlesimGuid = System.Guid.NewGuid().ToString().ToUpper();
                                    if (!ws.SeriHareketAktarKaydet(stokKodu, seriKodu, satirKayitDurumu[0].ToString(), "0"))
                                    {
                                        MessageBox.Show(seriKodu + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }
                                    if (!ws.AdresYerlesimKaydet(trmNo, userid, evrSeri, siraNo, mbttarihi, DateTime.Now, DateTime.Now, kaynakDepoNo, stokKodu, partiKodu, lotNo, seriKodu, 1, satirKayitDurumu[1], satirKayitDurumu[0], MiroliaGiris, barkod, MiroliaTakipNoAna, MiroliaYerlesimGuid, evrakTipi, "G", normalIade, 1, 0, uniqueEtiketBarkodu))
                                    {
                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }
                                    if (!ws.AdresYerlesimKaydet(trmNo, userid, evrSeri, siraNo, mbttarihi, DateTime.Now, DateTime.Now, int.Parse(gelenHedefDepo), stokKodu, partiKodu, lotNo, seriKodu, 1, satirKayitDurumu[1], satirKayitDurumu[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkod, MiroliaTakipNoAna, MiroliaYerlesimGuid, evrakTipi, "C", normalIade, 1, 0, uniqueEtiketBarkodu))
                                    {
                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                // The shared serial list is emptied after writing, together with
                                // its stock code and count, so the next mode-3 line starts with a
                                // fresh scan. The final Clear leaves the list empty whatever the
                                // loop removed.
                                for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                {
                                    Terminal_SeriListesi.stokKodu = "";
                                    Terminal_SeriListesi.okutulanMiktar = 0;
                                    Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                                    
                                }
                                Terminal_SeriListesi.okutulanSeriler.Clear();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else if (satirKayitDurumu[1] == "-1")
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                // After any completed attempt, the entry fields are reset and the header is
                // relocked with the current depots and date, ready for the next scan.
                EvrakBaslangicDegerleri();
                EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(),
                                     islemYapilacakHedefDepo.ToString(),
                                     dtEvrakTarihi.Value,
                                     tip,
                                     cins);
                txtBarkod.Focus();

            }
        }

        private void btnEkle_Click(object sender, System.EventArgs e)
        {
            Ekle();
        }

        private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A new working depot re-reads the series for that depot, then runs the series
            // lost-focus path. That path sets the number from SonIrsaliyeEvrakNo and continues
            // through btnYeniFis_Click, where SonStokHarEvrakNo replaces the number again.
            // int.Parse throws if the item text does not start with a number.
            string[] ubd = cmbDepo.Text.Split(';');
            string depoNo = ubd[0];
            islemYapilanDepoNo = int.Parse(depoNo);
            string evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            txtEvrakSeri.Text = evrakSeri;
            txtEvrakSeri_LostFocus(sender, e);
        }

        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the source address moves to the target address, and Enter there calls Ekle.
            if (e.KeyCode == Keys.Enter)
            {
                txtHedefAdresKodu.SelectAll();
                txtHedefAdresKodu.Focus();
            }
        }

        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Focus follows the tracking mode: mode 1 goes from parti straight to quantity,
                // and mode 2 goes to lot first.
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

        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Takes the first selected row by column index, in the order EvrakDetayYukle builds.
            // The quantity is parsed as float, so a non-numeric cell throws. With nothing selected
            // the previous values stay, and the delete controls appear whenever a line id is held.
            for (int i = 0; i < lvListeUstBilgiEvrak.Items.Count; i++)
            {
                if (lvListeUstBilgiEvrak.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgiEvrak.Items[i].SubItems[0].Text;
                    secilenSatirNo = lvListeUstBilgiEvrak.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgiEvrak.Items[i].SubItems[7].Text;
                    secilenSthEkGuid = lvListeUstBilgiEvrak.Items[i].SubItems[8].Text;
                    secilenSubeSiparisGuid = lvListeUstBilgiEvrak.Items[i].SubItems[9].Text;
                    secilenMiktar = float.Parse(lvListeUstBilgiEvrak.Items[i].SubItems[3].Text);
                    break;
                }
            }
            if (secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            #region SİLME İŞLEMİMİ
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The line is removed by its Guid first. Only when that succeeds are the order's
                // delivered quantity reduced, the extra row and device movements deleted, and the
                // placement records for this document and line number removed. The results of the
                // three middle statements are not checked; the final message reflects the
                // placement delete.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetni(secilenGuid) + "'"))
                {
                    // The float quantity is written with ',' turned into '.', so 2,5 under a comma
                    // culture reaches SQL as 2.5.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE DEPOLAR_ARASI_SIPARISLER SET ssip_teslim_miktar=(ssip_teslim_miktar-" + secilenMiktar.ToString().Replace(",", ".") + ") WHERE ssip_Guid='" + SqlMetni(secilenSubeSiparisGuid) + "'"); 
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI_EK WHERE sthek_Guid='" + SqlMetni(secilenSthEkGuid) + "'");
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetni(secilenGuid) + "'");

                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + int.Parse(txtEvrakSira.Text).ToString() + " AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND SIRANO=" + int.Parse(secilenSatirNo).ToString()))
                    {
                        MessageBox.Show("Satır Silindi");
                    }
                    else
                    {
                        MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            #endregion
            // The selection is cleared whether or not the user confirmed, then the lines reload
            // and the entry tab opens.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenMiktar = 0;
            secilenGuid = "";
            secilenSthEkGuid = "";
            secilenSubeSiparisGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        private void btnCE_Click(object sender, System.EventArgs e)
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

        private void btnArama_Click(object sender, System.EventArgs e)
        {
            // At least one of code or name must be given; if both are empty, both boxes turn red.
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
                return;
            }
            else
            {
                txtStokKoduArama.BackColor = Color.LightGreen;
                txtStokAdiArama.BackColor = Color.LightGreen;

                DataSet ds = new DataSet();
                ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable mDataTable = ds.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (mDataTable == null) return;
                for (int i = 0; i < mDataTable.Rows.Count; i++)
                {
                    DataRow mRow = mDataTable.Rows[i];
                    if (mRow.RowState != DataRowState.Deleted)
                    {
                        // Results list code, name and tracking mode;
                        // lvListeStokArama_SelectedIndexChanged reads the mode at index 2.
                        ListViewItem lvi = new ListViewItem(mRow["sto_kod"].ToString());
                        lvi.SubItems.Add(mRow["sto_isim"].ToString());
                        lvi.SubItems.Add(mRow["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(lvi);

                    }
                }
            }
        }

        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    // Modes 1 and 2 load the parti/lot list, and btnDevam appears once a parti or
                    // lot is picked. Modes 0 and 3 need no parti, so btnDevam appears at once.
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

        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            // Lists parti, lot and expiry date (dd-MM-yyyy) for the stock in the working depot.
            // lvPartiLot_SelectedIndexChanged reads parti at index 0 and lot at index 1.
            ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable mDataTable = ds.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            if (mDataTable == null) return;
            for (int i = 0; i < mDataTable.Rows.Count; i++)
            {
                DataRow mRow = mDataTable.Rows[i];
                if (mRow.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(mRow["pl_partikodu"].ToString());
                    lvi.SubItems.Add(mRow["pl_lotno"].ToString());
                    lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", mRow["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(lvi);
                }
            }
        }

        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The on-screen keyboard is turned off on list selection. The first selected row's
            // parti and lot are kept, and the button shows if either is non-empty; the previous
            // values remain if nothing is selected.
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
                    break;
                }
            }
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        private void btnDevam_Click(object sender, System.EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                // The chosen stock goes through the same Enter path as a typed stock code, which
                // for mode 3 may already open the serial form and save. Parti and lot are filled
                // afterwards so the lookup's clearing of them does not undo the choice, and mode 1
                // gets lot "0".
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
            // The chosen stock, parti and lot are cleared at the end, whatever happened above;
            // secilenDetayTakip is kept.
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty series keeps focus in the box; otherwise Enter moves on to the number.
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                    return;
                }
                txtEvrakSeri.SelectAll();
                txtEvrakSira.Focus();
            }
        }

        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on a non-empty number runs btnYeniFis_Click, which replaces the typed
                // number with the value from SonStokHarEvrakNo and unlocks the header.
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                    return;
                }
                btnYeniFis_Click(sender, e);
                btnYeniFis.Focus();
            }
        }

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            // Focus on this box turns the on-screen keyboard on if it is off.
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void frmTerminalGelenKontrolluDepolarArasiNakliye_Closed(object sender, EventArgs e)
        {
            // Only gelenTip and gelenCins go back to -1; the other static fields keep their values
            // for the next instance until the opener sets them.
            gelenTip = -1;
            gelenCins = -1;
        }

        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            // An empty series keeps focus here. Otherwise the number comes from
            // SonIrsaliyeEvrakNo, and the number box's Enter path runs, ending in
            // btnYeniFis_Click.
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

        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            // The permission test is repeated on click, matching the one Load uses to enable the
            // button.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frmTerminalEtiketBasim = new frmTerminalEtiketBasim();
                frmTerminalEtiketBasim.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void lblSatirSil_ParentChanged(object sender, EventArgs e)
        {

        }

        private void cmbDepoGonderecek_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbDepoGonderecek_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The target depot number is the text before ';' in cmbNakliyeDepo, and this is the
            // only place islemYapilacakHedefDepo changes. int.Parse throws if the text has no
            // leading number.
            string[] ubd = cmbNakliyeDepo.Text.Split(';');
            string depoNo = ubd[0];
            islemYapilacakHedefDepo = int.Parse(depoNo);
        }

        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            // Needs a resolved stock. With address depots on, it lists the addresses holding
            // txtStokKodu in the working depot and opens tab 5; otherwise it shows a message.
            if (!stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif && stokBulundumu)
            {
                txtDinamikDepoStokKodu.Text = txtStokKodu.Text;
                txtDinamikDepoAdresKodu.Text = "";
                txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 5;
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }

        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {

        }

        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {

        }

        private void btnDinamikDepodaGoster2_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu == "")
            {
                MessageBox.Show("Ürün seçiniz!"); return;
            }
            if (frmTerminalGiris.dinamikDepoAktif && secilenStokKodu != "")
            {
                // Passes the stock, parti, lot and working depot to frmTerminalStokNerede through
                // its static fields before showing it. An empty lot is sent as 0 through the "0"
                // fallback.
                WS.DinamikDepo.frmTerminalStokNerede.gelenStokKodu = secilenStokKodu;
                WS.DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = secilenPartiKodu;
                WS.DinamikDepo.frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(secilenLotNo, "0"));
                WS.DinamikDepo.frmTerminalStokNerede.gelenSeriNumarasi = "";
                WS.DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                WS.DinamikDepo.frmTerminalStokNerede frmTerminalStokNerede = new WS.DinamikDepo.frmTerminalStokNerede();
                frmTerminalStokNerede.ShowDialog();
                return;
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
        }

        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoAdresKodu.Text == "")
                {
                    txtDinamikDepoAdresKodu.Focus();
                    return;
                }
                else
                {
                    // The address must exist in the working depot before its contents are listed;
                    // focus then moves to the source address box.
                    if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString()))
                    {
                        AdrestekiMiktarlariListele();
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                    }
                    else
                    {
                        txtDinamikDepoAdresKodu.SelectAll();
                        txtDinamikDepoAdresKodu.Focus();
                    }
                }
            }
        }

        private void txtDinamikDepoStokKodu_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoStokKodu.Text == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }
                else
                {
                    if (txtDinamikDepoStokKodu.Text != "")
                    {
                        // Enter with a stock code lists every address that holds the stock in the
                        // working depot.
                        AdrestekiMiktarlariListeleStoklar();
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                    }
                    else
                    {
                        txtDinamikDepoAdresKodu.SelectAll();
                        txtDinamikDepoAdresKodu.Focus();
                    }
                }
            }
        }

        private void AdrestekiMiktarlariListele()
        {
            DataSet ds = new DataSet();
            // As a side effect, an empty lot box is set to "0". Columns are parti, lot, expiry
            // (dd-MM-yyyy), address and quantity, and lvListeAdres_SelectedIndexChanged reads
            // indexes 0, 1 and 3.
            if (txtLotNo.Text == "") txtLotNo.Text = "0";
            ds = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            DataTable mDataTable = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (mDataTable == null) return;
            for (int i = 0; i < mDataTable.Rows.Count; i++)
            {
                DataRow mRow = mDataTable.Rows[i];
                if (mRow.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(mRow["PARTIKODU"].ToString());
                    lvi.SubItems.Add(mRow["LOTNO"].ToString());
                    lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", mRow["SKT"]));
                    lvi.SubItems.Add(mRow["ADRESKODU"].ToString());
                    lvi.SubItems.Add(mRow["AdrestekiMiktar"].ToString());
                    lvListeAdres.Items.Add(lvi);
                }
            }
        }

        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet ds = new DataSet();
            // Uses the same columns and the same lot-box side effect as
            // AdrestekiMiktarlariListele, but lists by stock code instead of by address.
            if (txtLotNo.Text == "") txtLotNo.Text = "0";
            ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
            DataTable mDataTable = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (mDataTable == null) return;
            for (int i = 0; i < mDataTable.Rows.Count; i++)
            {
                DataRow mRow = mDataTable.Rows[i];
                if (mRow.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(mRow["PARTIKODU"].ToString());
                    lvi.SubItems.Add(mRow["LOTNO"].ToString());
                    lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", mRow["SKT"]));
                    lvi.SubItems.Add(mRow["ADRESKODU"].ToString());
                    lvi.SubItems.Add(mRow["AdrestekiMiktar"].ToString());
                    lvListeAdres.Items.Add(lvi);
                }
            }
        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            // Toggles the on-screen keyboard.
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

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
                    // Selecting an order line takes its stock code from column 1 and resets parti
                    // to empty and lot to "0". With nothing selected the previous stock code
                    // stays, and the button shows whenever one is held.
                    secilenStokKodu = lvListeUstBilgiKontrol.Items[i].SubItems[1].Text;
                    secilenPartiKodu = "";
                    secilenLotNo = "0";

                    break;
                }
            }
            if (secilenStokKodu != "")
            {
                btnDinamikDepodaGosterKontrol.Visible = true;
            }
        }

        private void btnDinamikDepodaGosterKontrol_Click(object sender, System.EventArgs e)
        {
            // The button is hidden while the address list loads and shown again afterwards. The
            // list goes by stock code only, with the address box cleared.
            btnDinamikDepodaGosterKontrol.Visible = false;

            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            txtDinamikDepoAdresKodu.Text = "";
            txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
            tabControl1.SelectedIndex = 5;
            btnDinamikDepodaGosterKontrol.Visible = true;
        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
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
                    // The stock code is copied into txtStokKodu as soon as a row is picked, and
                    // parti, lot and address come from columns 0, 1 and 3. The continue button
                    // ends up visible even with nothing selected.
                    txtStokKodu.Text=txtDinamikDepoStokKodu.Text ;
                    secilenStokKodu = txtDinamikDepoStokKodu.Text;
                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenLotNo = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[3].Text;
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
            // The stock lookup runs first because it clears and sets parti, lot and focus. The
            // chosen parti, lot and address are written afterwards so they survive, and focus ends
            // on quantity.
            txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            txtPartiKodu.Text = secilenPartiKodu;
            txtLotNo.Text = secilenLotNo;
            txtAdresKodu.Text = secilenAdesKodu;
            tabControl1.SelectedIndex = 1;
            txtMiktar.SelectAll();
            txtMiktar.Focus();
        }

        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the target address is the last step of the keyboard chain and saves the
                // line.
                Ekle();
            }
        }
    }
}
