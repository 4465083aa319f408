/*
 * Builds a stock transfer document that moves goods from a source depot into a transport depot,
 * with a final destination depot recorded on each line. Load fills the three depot combos and
 * proposes a series and number. The other tabs open only once the header has a number and a
 * transport depot, and opening them runs the lock and age checks. StokBilgileriniYukle turns a
 * scan into line fields and shared state (sto_detay_takip, cevrim, stokBulundumu and the
 * unique-label fields). Ekle validates that state, saves the line through ws and can write exit
 * and entry address records.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WS.WSOtomasyon;

namespace WS
{
    public partial class frmTerminalDepolarArasiNakliye : Form
    {
        /// <summary>
        /// Single web service proxy behind every server call on this form. Load points its Url at
        /// frmTerminalGiris.WebServisUrl before the first SonStokHarEvrakSeri or SonStokHarEvrakNo
        /// lookup is made.
        /// </summary>
        WebService ws = new WebService();
        /// <summary>
        /// The caller sets these document kind values before opening the form. They form the filter
        /// for loading, lock checks, locking and numbering. Load copies gelenTip and gelenCins into
        /// tip and cins, and the Closed handler puts those two back to -1.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        /// <summary>
        /// These are also set from outside. evrakTipi and normalIade go into the address records,
        /// and evrakTipi also goes into the address-row delete. girisCikisTipi goes to the serial
        /// dialog and into the first unique-label duplicate check.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        /// <summary>
        /// Tracking mode of the loaded stock, read from its sto_detay_takip column. 0 has no parti
        /// or lot, 1 has parti only, 2 has parti and lot, and 3 works with scanned serials. Ekle
        /// and the Enter handlers branch on it, and EvrakBaslangicDegerleri resets it to 0.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Depot numbers are parsed from the text before the first ';' of each combo.
        /// islemYapilanDepoNo comes from cmbKaynakDepo, islemYapilacakNakliyeDepo from
        /// cmbNakliyeDepo and islemSonundeGidecegiDepoNo from cmbSonundaGidecegiDepo. Ekle saves a
        /// line only when all three differ.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public int islemYapilacakNakliyeDepo = 0;
        public int islemSonundeGidecegiDepoNo = 0;
        /// <summary>
        /// Conversion factor of the scanned barcode's unit, derived in StokBilgileriniYukle from
        /// the stock's unit factors. It goes back to 1 whenever the line is cleared.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Set once a scan or typed code resolves to a stock. Ekle refuses to save while it is
        /// false, and the Enter handler of txtAdresKodu uses it to pick the next field.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Load fills this once with a new GUID when it is empty. It is then passed unchanged to
        /// every save and address-record call from this form instance, while Ekle gives each line
        /// its own fresh value.
        /// </summary>
        private string MiroliaTakipNoAna = ""; // Her evrak için yapılan nakliyede tüm satirlar aynı id numarasını taşıyacak.
        /// <summary>
        /// State of a unique label scan. When the barcode row has UNIQUEETIKET = 1, these fields
        /// hold the label barcode and its box quantity, depot, address and address quantity.
        /// Otherwise StokBilgileriniYukle resets them for every found stock, and
        /// EvrakBaslangicDegerleri clears uniqueEtiketMi.
        /// </summary>
        private bool uniqueEtiketMi = false;
        private string uniqueEtiketBarkodu = "";
        private string kutuMiktari = "1";
        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";
        /// <summary>
        /// Row chosen on the detail tab: record number, line number and GUID. "0" and an empty
        /// string mean nothing is selected, and pictureSatirSil_Click deletes by these values and
        /// then resets them.
        /// </summary>
        private string secilenSatirID = "0";
        private string secilenSatirNo = "0";
        public string secilenGuid = "";
        /// <summary>
        /// Choices made on the search and address tabs: the stock code with its tracking mode, plus
        /// parti, lot and address. btnDevam_Click and btnSecVeDevamEtAdres_Click_1 consume them.
        /// </summary>
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string secilenAdesKodu = "";   
        public frmTerminalDepolarArasiNakliye()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Acts as a gate on the tabs. Without a document number the user is sent back to the
        /// header tab, and without a transport depot the focus goes to that combo. Otherwise the
        /// chosen tab is prepared, and any tab past the header runs the lock and age check, which
        /// can itself send the user back to tab 0. Setting SelectedIndex inside this handler raises
        /// it again, but with index 0 that nested pass changes no tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
          
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
            }
            else if (cmbNakliyeDepo.SelectedIndex < 0)
            {
                cmbNakliyeDepo.Focus();
            }
            else
            {
                if (tabControl1.SelectedIndex == 1)
                {
                    // In dynamic depot mode an address must be scanned before a barcode, so the
                    // address box gets focus first.
                    if (frmTerminalGiris.dinamikDepoAktif == true)
                    {
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                    }
                    else
                        txtBarkod.Focus();
                }
                if (tabControl1.SelectedIndex == 2)
                {
                    // The detail tab is rebuilt from the server each time it is opened, so lines
                    // saved or deleted meanwhile show up.
                    EvrakDetayYukle(tip, cins);
                }
                if (tabControl1.SelectedIndex == 3)
                {
                    txtStokKoduArama.Focus();
                }
                if (tabControl1.SelectedIndex > 0)
                {
                    EvrakKilitKontrolIslemleri();
                }
            }
        }
        /// <summary>
        /// Runs two header checks before any work on a document. The lock query uses the same tip,
        /// cins, normal/iade, evrak tip, series and number filter that pictureBoxEvrakKilitle_Click
        /// writes sth_kilitli with, so a document locked there is refused here. The age check
        /// applies only when the parsed EVRAKGUNSAYISI limit is above 0. With a limit of 3 and a
        /// gap of 5 days between today and dtEvrakTarihi, the user is warned and sent back to tab
        /// 0.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip="
                                   + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip
                                   + " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // Day gap between today and the document date, as
                // SistemIslemleri.ikiGunFarkiCSharp computes it.
                int gunSayisi = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                int tanimliGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                if (tanimliGunSayisi > 0 && gunSayisi > tanimliGunSayisi)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + tanimliGunSayisi.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Refuses to open without a web service connection. Otherwise it sets the shared tracking
        /// id, enables the address box only in dynamic depot mode, copies the caller's tip and
        /// cins, fills the depot combos and proposes a series. The series is the terminal number
        /// with an 'M' in front when seriNoElterminalineGoremi is set. EVRAKSERIONEK plus the user
        /// name replaces it when that prefix is non-empty, and the server is asked only when
        /// neither applies. The closing btnYeniFis_Click replaces the proposed number with its own
        /// value.
        /// </summary>
        private void frmTerminalDepolarArasiNakliye_Load(object sender, EventArgs e)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
            }
            else
            {
                // The empty check keeps an id that is already set, so every line saved from this
                // form instance shares it.
                if (MiroliaTakipNoAna == "")
                {
                    MiroliaTakipNoAna = Guid.NewGuid().ToString();
                }
                yeniEvrakmi = true;
                if (frmTerminalGiris.dinamikDepoAktif == false)
                {
                    txtAdresKodu.Text = "";
                    txtAdresKodu.Enabled = false;
                }
                else
                {
                    txtAdresKodu.Text = "";
                    txtAdresKodu.Enabled = true;
                }
                ws.Url = frmTerminalGiris.WebServisUrl;
                tip = gelenTip;
                cins = gelenCins;
                DepolariYukle();
                NakliyeDepolariYukle();
                string seri = "";
                if (frmTerminalGiris.seriNoElterminalineGoremi == true)
                {
                    // A char plus a string concatenates, so terminal number "05" gives series
                    // "M05".
                    seri = 'M' + frmTerminalGiris.terminalNo;
                }
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    seri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else if (seri == "")
                    seri = ws.SonStokHarEvrakSeri(islemYapilacakNakliyeDepo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                txtEvrakSeri.Text = seri;
                // Proposed as the last used number plus one, for example 41 gives 42.
                // btnYeniFis_Click below then writes its own value into the box.
                int irsaliyeNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilacakNakliyeDepo) + 1;
                txtEvrakSira.Text = irsaliyeNo.ToString();
                dtEvrakTarihi.Value = DateTime.Today;
                EvrakUstBilgiKilitAc();
                btnYeniFis_Click(sender, e);
            }
        }
        /// <summary>
        /// Reopens the header for editing when a new document starts or the source depot changes.
        /// It is the counterpart of EvrakUstBilgiKilitle.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbNakliyeDepo.Enabled = true;
            cmbKaynakDepo.Enabled = true;
            cmbSonundaGidecegiDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }
        /// <summary>
        /// Shows a saved document's header and freezes it, so later lines cannot change the depots,
        /// date, series or number. Each combo gets the first item whose text contains the depot
        /// number followed by ';', for example depot 4 selects an item such as "4;...". When
        /// nothing matches, the current selection stays. Changing a selection can raise
        /// SelectedIndexChanged handlers that re-enable the header, so the disabling comes after
        /// all three selections.
        /// </summary>
        private void EvrakUstBilgiKilitle(string kaynakDepo, string nakliyeDepo, string sonundaGidecegiDepo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                if (cmbKaynakDepo.Items[i].ToString().Contains(kaynakDepo.ToString() + ";"))
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }
            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().Contains(nakliyeDepo.ToString() + ";"))
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }
            for (int i = 0; i < cmbSonundaGidecegiDepo.Items.Count; i++)
            {
                if (cmbSonundaGidecegiDepo.Items[i].ToString().Contains(sonundaGidecegiDepo.ToString() + ";"))
                {
                    cmbSonundaGidecegiDepo.SelectedIndex = i;
                    break;
                }
            }
            dtEvrakTarihi.Value = sayimTarihi;
            cmbNakliyeDepo.Enabled = false;
            cmbKaynakDepo.Enabled = false;
            cmbSonundaGidecegiDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }
        /// <summary>
        /// Reloads the detail list for the current series and number. The source depot is the text
        /// before the first ';' of cmbKaynakDepo, so "2;..." gives 2, and unparsable text falls
        /// back to depot 1. Columns are record number, stock code, name, quantity, parti, lot, line
        /// number and GUID, in that order. lvListeUstBilgi_SelectedIndexChanged reads them by
        /// index.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();
            string[] parcala = cmbKaynakDepo.Text.Split(';');
            string islemYapilanDepoNoStr = "1";
            try
            {
                islemYapilanDepoNoStr = parcala[0];
                islemYapilanDepoNo = Int32.Parse(islemYapilanDepoNoStr);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            DataTable EvrakDetay = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();
            string aDepoNo = "";
            string hDepoNo = "";
            string nDepoNo = "";
            DateTime tarih = DateTime.Today;
            // Checked after the list is cleared, so a missing table shows an empty list.
            if (EvrakDetay == null) return;
            for (int i = 0; i < EvrakDetay.Rows.Count; i++)
            {
                DataRow Dr = EvrakDetay.Rows[i];
                if (Dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(Dr["sth_RECno"].ToString());
                    lvi.SubItems.Add(Dr["sth_stok_kod"].ToString());
                    lvi.SubItems.Add(Dr["sto_isim"].ToString());

                    aDepoNo = Dr["sth_giris_depo_no"].ToString();
                    hDepoNo = Dr["sth_cikis_depo_no"].ToString();
                    nDepoNo = Dr["sth_nakliyedeposu"].ToString();
                    tarih = DateTime.Parse(Dr["sth_tarih"].ToString());
                    // Every row relocks the header: its exit depot fills the source combo, its
                    // entry depot the transport combo and sth_nakliyedeposu the final combo. An
                    // existing document thus takes over the header, and the last row's values and
                    // date win. With no rows the header stays as it was.
                    EvrakUstBilgiKilitle(hDepoNo, aDepoNo, nDepoNo, tarih, tip, cins);
                    lvi.SubItems.Add(Dr["sth_miktar"].ToString());
                    lvi.SubItems.Add(Dr["sth_parti_kodu"].ToString());
                    lvi.SubItems.Add(Dr["sth_lot_no"].ToString());
                    lvi.SubItems.Add(Dr["sth_satirno"].ToString());
                    lvi.SubItems.Add(Dr["sth_Guid"].ToString());
                    lvListeUstBilgi.Items.Add(lvi);
                }
            }
        }
       
        /// <summary>
        /// Fills the source and final combos from the same Terminal_Depolar list. It then
        /// preselects the source item that contains the user's default depot number followed by
        /// ';'. Both combos fall back to index 0 when nothing got selected.
        /// </summary>
        private void DepolariYukle()
        {
            cmbKaynakDepo.Items.Clear();
            cmbSonundaGidecegiDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbKaynakDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
                cmbSonundaGidecegiDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                if (cmbKaynakDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }
            // # Hedef depo combo seçimi eğer giriş'te yapılmadıysa yapılsın.
            if (cmbSonundaGidecegiDepo.SelectedIndex < 0)
                cmbSonundaGidecegiDepo.SelectedIndex = 0;

            if (cmbKaynakDepo.SelectedIndex < 0)
                cmbKaynakDepo.SelectedIndex = 0;

        }
        /// <summary>
        /// Fills the transport combo from Terminal_NakliyeDepolar in the same way. It prefers the
        /// user's default depot and otherwise takes the first item.
        /// </summary>
        private void NakliyeDepolariYukle()
        {
            cmbNakliyeDepo.Items.Clear();
            for (int i = 0; i < Terminal_NakliyeDepolar.depolistesi.Count; i++)
            {
                cmbNakliyeDepo.Items.Add(Terminal_NakliyeDepolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbNakliyeDepo.SelectedIndex < 0)
                cmbNakliyeDepo.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills the transport combo straight from ws.DepoListesi, building each item as
        /// "dep_no;dep_adi". The ';' matching and the number parsing elsewhere in the form read
        /// exactly this shape.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();

            ds = ws.DepoListesi();
            System.Data.DataTable depolar = ds.Tables["DEPOLAR"];
            cmbNakliyeDepo.Items.Clear();
            if (depolar == null) return;

            for (int i = 0; i < depolar.Rows.Count; i++)
            {
                System.Data.DataRow Dr = depolar.Rows[i];
                if (Dr.RowState != DataRowState.Deleted)
                {
                    cmbNakliyeDepo.Items.Add(Dr["dep_no"].ToString() + ";" + Dr["dep_adi"].ToString());
                }
            }
            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbNakliyeDepo.SelectedIndex < 0)
                cmbNakliyeDepo.SelectedIndex = 0;
        }

        private void pictureKlavye_Click(object sender, EventArgs e)
        {
           

        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
                Close();

        }

        /// <summary>
        /// Steps to the previous document number and shows its lines. A result below zero is
        /// replaced by 1, and the form is marked as working on an existing document.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int fisNo = 0;
            fisNo = int.Parse(txtEvrakSira.Text);
            fisNo--;
            if (fisNo < 0) fisNo = 1;
            txtEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Starts a new document. It asks the server for a series only when the box is empty and
        /// resets the date to today. The number is SonStokHarEvrakNo exactly as returned for that
        /// series and the source depot, and then the header is unlocked. Load, Enter on the number
        /// box and source depot changes all end here, so this is the number the user finally sees.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            string seri="";
            if (txtEvrakSeri.Text == "")
            {
         
                seri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                txtEvrakSeri.Text = seri;
            }

            dtEvrakTarihi.Value = DateTime.Today;
            int evraksira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
            txtEvrakSira.Text = evraksira.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps to the next number and loads its lines. A number with no saved lines gives an
        /// empty list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int fisNo = 0;
            fisNo = int.Parse(txtEvrakSira.Text);
            fisNo++;
            txtEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Leaving an empty number box pulls focus back, and otherwise the lines of the typed
        /// number are loaded.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Enter on a non-empty barcode runs the lookup in barcode mode. txtStokKodu_KeyDown below
        /// does the same in stock-code mode and is also called with a synthetic Enter from the
        /// search and address tabs.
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
        /// Turns a scan or typed code into line fields and the shared tracking state that Ekle
        /// uses. In dynamic depot mode, an address that exists in the source depot must be scanned
        /// first. Text with ';' is read as a composite label, and everything else is looked up by
        /// barcode or stock code. Unique-label, unit and tracking-mode handling follow the lookup.
        /// A miss clears the line and marks the used box red.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");

            }
            else
            {
                if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "")
                {
                    txtAdresKodu.Focus();
                    MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");

                    return;
                }
                    // Checks that the address exists in the source depot, the same check Ekle
                    // repeats before saving.
                    if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text != "" && !ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                    {
                        txtAdresKodu.Focus();
                        MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                        return;
                    }
       
                string StokBarkodu = StokKoduYadaBarkodu;
                bool ozelbarkodmu = false;
                double miktar = 0;
                if (StokBarkodu.Contains(";") == true)
                {
                    // Four fields are stock;parti;lot;quantity, and the parti is upper-cased. For
                    // example "A100;p7;3;12" gives stock A100, parti P7, lot 3 and quantity 12.
                    // Clearing Tipi makes the lookup block below skip.
                    if ((StokBarkodu.Split(';').Length) == 4)
                    {
                        string[] parcala = StokBarkodu.Split(';');
                        string stokKodu = parcala[0];
                        txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                        string partiKodu = parcala[1].ToUpper();
                        string lot = parcala[2];
                        string Miktar = parcala[3];
                        stokBulundumu = true;
                        txtStokKodu.Text = stokKodu;
                        txtPartiKodu.Text = partiKodu;
                        txtLotNo.Text = lot;
                        txtMiktar.Text = Miktar;
                        cevrim = 1;
                        sto_detay_takip = 2;
                        Tipi = "";
                    }
                    else if ((StokBarkodu.Split(';').Length) == 5)
                    {
                        // Five fields give stock, parti and quantity from the first, second and
                        // last fields, and the lot is set to "1". The method returns here, before
                        // the tracking-mode query, with focus on the add button.
                        string[] parcala = StokBarkodu.Split(';');
                        string stokKodu = parcala[0];
                        txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                        string partiKodu = parcala[1].ToUpper();
                        string pSatirNo = parcala[2];
                        string sSatirNo = parcala[3];
                        string Miktar = parcala[4];
                        stokBulundumu = true;
                        txtStokKodu.Text = stokKodu;
                        txtPartiKodu.Text = partiKodu;
                        txtLotNo.Text = "1";
                        txtMiktar.Text = Miktar;
                        cevrim = 1;
                        sto_detay_takip = 2;
                        btnEkle.Focus();
                        return;
                    }
                    // For ';' text that was not the five-field form, the stock's own tracking mode
                    // decides the parti and lot boxes. Modes 0 and 3 blank and disable them.
                    string sonuc = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                    if (sonuc == "0" || sonuc == "3")
                    {
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "0";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                    }
                }
                // Tipi is empty only after the four-field label, so every other scan gets a server
                // lookup here.
                if (Tipi != "")
                {
                    stokBulundumu = false;
                    bool teraziBarkodu = false;
                    double teraziMiktari = 0;
                    string StokKoduAgirlikli = "";
                    // Scale barcodes apply only when teraziBarkoduUygulamasiVarmi is set and the
                    // text starts with 20 to 29 and has 13 characters. The first 7 characters
                    // become the barcode to look up, and characters 8 to 12 divided by 1000 become
                    // the quantity. For example "2512345012345" looks up "2512345" with quantity
                    // 1234 / 1000 = 1.234. Tipi is forced to BARKOD, so a scale code typed into
                    // the stock-code box is also treated as a barcode.
                    if (StokKoduYadaBarkodu.Length >= 2 && (StokKoduYadaBarkodu.Substring(0, 2) == "20" ||
                            StokKoduYadaBarkodu.Substring(0, 2) == "21" ||
                            StokKoduYadaBarkodu.Substring(0, 2) == "22" ||
                            StokKoduYadaBarkodu.Substring(0, 2) == "23" ||
                            StokKoduYadaBarkodu.Substring(0, 2) == "24" ||
                            StokKoduYadaBarkodu.Substring(0, 2) == "25" ||
                            StokKoduYadaBarkodu.Substring(0, 2) == "26" ||
                            StokKoduYadaBarkodu.Substring(0, 2) == "27" ||
                            StokKoduYadaBarkodu.Substring(0, 2) == "28" ||
                            StokKoduYadaBarkodu.Substring(0, 2) == "29") && (frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true))
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziBarkodu = true;
                            StokKoduAgirlikli = StokKoduYadaBarkodu.Substring(0, 7);
                            teraziMiktari = Convert.ToDouble(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                            txtMiktar.Text = string.Format("{0:###.###}", teraziMiktari);
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = StokKoduAgirlikli;
                        }
                    }

                    DataSet ds = new DataSet();
                    // A barcode lookup is tied to the source depot and reads BARKOD_TANIMLARI,
                    // while a stock-code lookup reads STOKLAR. Only the first returned row is
                    // used.
                    if (Tipi == "BARKOD")
                    {
                        ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                    }
                    else
                    {
                        ds = ws.StokGetir(StokKoduYadaBarkodu);
                    }
                    System.Data.DataTable beklemeBildirileri = new DataTable();
                    if (Tipi == "BARKOD")
                    {
                        beklemeBildirileri = ds.Tables["BARKOD_TANIMLARI"];
                    }
                    else
                    {
                        beklemeBildirileri = ds.Tables["STOKLAR"];
                    }
                    if (beklemeBildirileri.Rows.Count > 0)
                    {
                        System.Data.DataRow Dr = beklemeBildirileri.Rows[0];
                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                        }
                        else
                        {
                            txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                        }
                        if (Dr.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu = true;
                            // A unique label brings its own quantity, depot, address and pallet
                            // number. An ordinary barcode resets those fields and sets the box
                            // count to 1, so the quantity stays editable.
                            if (Dr["UNIQUEETIKET"].ToString() == "1")
                            {
                                uniqueEtiketBarkodu = Dr["ETIKETBARKODU"].ToString();
                                kutuMiktari = Dr["KUTUMIKTARI"].ToString();
                                etiketDepoNo = Dr["DEPONO"].ToString();
                                etiketAdresKodu = Dr["ADRESKODU"].ToString();
                                etiketAdrestekiMiktar = Dr["ADRESTEKIMIKTAR"].ToString();
                                txtKoliNo.Text = Dr["PALETNO"].ToString();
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
                            // In dynamic depot mode a unique label fixes stock, parti and lot, and
                            // the quantity is what the server reports for that label at the
                            // scanned address. A first element of "-1" means the label is not at
                            // that address, and the line is cleared. UEMIKTARKAPALINAKLIYE makes
                            // that quantity read-only.
                            if (uniqueEtiketMi && frmTerminalGiris.dinamikDepoAktif == true)
                            {
                                txtStokKodu.Enabled = false;
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                                string[] okunanMiktar = ws.UniqueEtiketAdrestekiMiktar(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                                if (okunanMiktar[0] != "-1")
                                {
                                    txtMiktar.Text = okunanMiktar[1];
                                    txtMiktar.Enabled = !(frmTerminalGiris.UEMIKTARKAPALINAKLIYE);

                                }
                                else
                                {
                                    MessageBox.Show(uniqueEtiketBarkodu + " Numaralı etiket " + txtAdresKodu.Text + " Adresinde bulunamadı!!!");
                                    EvrakBaslangicDegerleri();
                                    return;
                                }

                            }
                            else
                            {
                                txtStokKodu.Enabled = true;
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = true;
                                txtMiktar.Enabled = true;
                            }
                            // Refuses a unique label that is already in this document. This check
                            // passes girisCikisTipi and no address, and Ekle repeats it with "C"
                            // and the address.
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

                            // Stock code and name come from the found row, so a barcode scan also
                            // fills the stock-code box.
                            txtStokKodu.Text = Dr["sto_kod"].ToString();
                            txtStokAdi.Text = Dr["sto_isim"].ToString();
                            // bar_birimpntr picks the unit the barcode is in. Units 2 to 4
                            // multiply the unit-1 factor by their own, so a unit-1 factor of 1 and
                            // a unit-2 factor of 12 give cevrim 12. Any other value falls back to
                            // unit 1.
                            if (Dr["bar_birimpntr"].ToString() == "1")
                            {
                                lblBirimAdi.Text = Dr["sto_birim1_ad"].ToString();
                                txtCevrim.Text = Convert.ToSingle(Dr["sto_birim1_katsayi"].ToString()).ToString();
                            }
                            else if (Dr["bar_birimpntr"].ToString() == "2")
                            {
                                lblBirimAdi.Text = Dr["sto_birim2_ad"].ToString();
                                txtCevrim.Text = (Convert.ToSingle(Dr["sto_birim1_katsayi"].ToString()) * Convert.ToSingle(Dr["sto_birim2_katsayi"].ToString())).ToString();
                            }
                            else if (Dr["bar_birimpntr"].ToString() == "3")
                            {
                                lblBirimAdi.Text = Dr["sto_birim3_ad"].ToString();
                                txtCevrim.Text = (Convert.ToSingle(Dr["sto_birim1_katsayi"].ToString()) * Convert.ToSingle(Dr["sto_birim3_katsayi"].ToString())).ToString();
                            }
                            else if (Dr["bar_birimpntr"].ToString() == "4")
                            {
                                lblBirimAdi.Text = Dr["sto_birim4_ad"].ToString();
                                txtCevrim.Text = (Convert.ToSingle(Dr["sto_birim1_katsayi"].ToString()) * Convert.ToSingle(Dr["sto_birim4_katsayi"].ToString())).ToString();
                            }
                            else
                            {
                                lblBirimAdi.Text = Dr["sto_birim1_ad"].ToString();
                                txtCevrim.Text = Convert.ToSingle(Dr["sto_birim1_katsayi"].ToString()).ToString();
                            }
                            // A factor that prints as "0" is replaced by 1 before cevrim is
                            // parsed.
                            if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                            cevrim = Convert.ToSingle(txtCevrim.Text);
                            // Tracking modes are handled as follows. 0 shows the depot quantity
                            // and blanks parti and lot. 1 opens parti only. 2 opens parti and lot
                            // and shows the depot and parti quantities. 3 opens the serial dialog
                            // and saves at once. Any other value only shows a message.
                            sto_detay_takip = Convert.ToInt32(Dr["sto_detay_takip"].ToString());

                            if (Dr["sto_detay_takip"].ToString() == "0")
                            {
                                double depodakiMiktar = 0;
                                depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                MessageBox.Show("Bu Ürün deponuzda : " + depodakiMiktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }
                            else if (Dr["sto_detay_takip"].ToString() == "1")
                            {
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = false;
                                if (ozelbarkodmu)
                                {
                                    txtMiktar.Text = miktar.ToString();

                                }
                                // A barcode that carries a parti code prefills it and jumps to the
                                // quantity, while a typed stock code leaves the parti box to the
                                // user.
                                if (Tipi == "BARKOD")
                                {
                                    if (Dr["bar_partikodu"].ToString() != "")
                                    {
                                        txtPartiKodu.Text = Dr["bar_partikodu"].ToString();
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
                            else if (Dr["sto_detay_takip"].ToString() == "2")
                            {
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = true;
                                if (ozelbarkodmu)
                                {
                                    txtMiktar.Text = miktar.ToString();

                                }
                                if (Tipi == "BARKOD")
                                {
                                    if (Dr["bar_partikodu"].ToString() != "")
                                    {
                                        txtPartiKodu.Text = Dr["bar_partikodu"].ToString();
                                        txtLotNo.Text = Dr["bar_lotno"].ToString();
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                    }
                                }
                                else
                                {
                                    txtPartiKodu.SelectAll();
                                    txtPartiKodu.Focus();
                                }
                                double depodakiMiktar = 0;
                                depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                lblDepodakiMiktar.Text = depodakiMiktar.ToString();
                                double depodakiPartiBaziMiktar = 0;
                                // The parti quantity is asked only when a parti is known, with
                                // tomorrow's date and the lot parsed from txtLotNo.
                                if (txtPartiKodu.Text != "")
                                {
                                    depodakiPartiBaziMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today.AddDays(1), txtPartiKodu.Text, Convert.ToInt32(txtLotNo.Text));                              
                                }
                                lblPartiliMiktar.Text = depodakiPartiBaziMiktar.ToString();
                            }
                            else if (Dr["sto_detay_takip"].ToString() == "3")
                            {
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                                // Serial mode passes the depot, stock, a large quantity ceiling
                                // and direction to frmTerminalSeriTopluGirisi through its static
                                // fields. After the modal dialog closes, the scanned count from
                                // Terminal_SeriListesi becomes the quantity and Ekle runs
                                // immediately.
                                frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                                frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                                frmTerminalSeriTopluGirisi sn = new frmTerminalSeriTopluGirisi();
                                sn.ShowDialog();
                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                Ekle();
                            }
                            else
                            {
                                MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                            }
                        }
                    }
                    else
                    {
                        // When no row is found, the line is cleared and the box that was used
                        // turns red and is selected for a rescan.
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
        }
        /// <summary>
        /// Clears the line fields and the per-line state (cevrim, sto_detay_takip, stokBulundumu,
        /// uniqueEtiketMi) without touching the header. With varsayilanAdresDepoNoOlsun set, the
        /// source and target addresses default to the source and transport depot numbers as text,
        /// so depots 2 and 5 give "2" and "5". Otherwise both are emptied. Focus goes back to the
        /// first field to scan.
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
            txtKoliNo.Text = "1";
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
                txtHedefAdresKodu.Text = islemYapilacakNakliyeDepo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
            stokBulundumu = false;
            uniqueEtiketMi = false;
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
            else
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
        }
        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }
        /// <summary>
        /// Validates and saves the current line. Checks run in this order: connection, distinct
        /// depots, series and number, a found stock, and both addresses in dynamic mode. Then come
        /// depot selections, quantity range, parti and lot by mode, serials, unique-label reuse and
        /// production record, availability, and the label's quantity at the address. Each failure
        /// marks or focuses the field and returns without saving. After a save the line is cleared
        /// and the header is locked.
        /// </summary>
        private void Ekle()
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");

            }
            else
            {
                if (islemYapilanDepoNo == islemYapilacakNakliyeDepo)
                {
                    MessageBox.Show("İki Depo Aynı Görünüyor.");
                    tabControl1.SelectedIndex = 0;
                    cmbNakliyeDepo.Focus();
                }
                else
                {
                    // A missing series or number sends the user back to the header tab with the
                    // box marked red.
                    if (txtEvrakSeri.Text == "")
                    {
                        tabControl1.SelectedIndex = 0;
                        txtEvrakSeri.BackColor = System.Drawing.Color.Red;
                        txtEvrakSeri.Focus();
                        return;
                    }
                    if (txtEvrakSira.Text == "")
                    {
                        tabControl1.SelectedIndex = 0;
                        txtEvrakSira.BackColor = System.Drawing.Color.Red;
                        txtEvrakSira.Focus();
                        return;
                    }
                    if (stokBulundumu == false)
                    {
                        txtBarkod.BackColor = System.Drawing.Color.Red;
                        txtBarkod.Focus();
                        return;
                    }
                    if (txtStokKodu.Text == "")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.Red;
                        txtBarkod.Focus();
                        return;
                    }
                    // Serial stock is exempt from the address checks here. Its exit records later
                    // use each serial's own adresKodu from Terminal_SeriListesi.
                    if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != 3)
                    {
                        if (txtAdresKodu.Text == "")
                        {
                            txtAdresKodu.BackColor = Color.Red;
                            txtAdresKodu.Focus();
                            return;
                        }
                        // The source address must exist in the source depot, and the target
                        // address in the transport depot.
                        if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                        {
                            txtAdresKodu.BackColor = Color.Red;
                            txtAdresKodu.Focus();
                            return;
                        }
                        else
                            txtAdresKodu.BackColor = Color.LightGreen;
                        if (txtHedefAdresKodu.Text == "")
                        {
                            txtHedefAdresKodu.BackColor = Color.Red;
                            txtHedefAdresKodu.Focus();
                            return;
                        }
                        if (!ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilacakNakliyeDepo.ToString()))
                        {
                            txtHedefAdresKodu.BackColor = Color.Red;
                            txtHedefAdresKodu.Focus();
                            return;
                        }
                        else
                            txtAdresKodu.BackColor = Color.LightGreen;
                    }
                    if (cmbNakliyeDepo.SelectedIndex < 0)
                    {
                        cmbNakliyeDepo.Focus();
                        return;
                    }
                    if (cmbKaynakDepo.SelectedIndex < 0)
                    {
                        cmbKaynakDepo.Focus();
                        return;
                    }
                    // All three depots must differ pairwise. For example source 1, transport 5 and
                    // final 1 stops at the first of these checks.
                    if (islemYapilanDepoNo == islemSonundeGidecegiDepoNo)
                    {
                        MessageBox.Show("Kaynak ve Hedef Depo Aynı Olamaz");
                        return;
                    }
                    if (islemYapilanDepoNo == islemYapilacakNakliyeDepo)
                    {
                        MessageBox.Show("Kaynak ve Nakliye Depo Aynı Olamaz");
                        return;
                    }
                    if (islemSonundeGidecegiDepoNo == islemYapilacakNakliyeDepo)
                    {
                        MessageBox.Show("Hedef Depo ve Nakliye Depo Aynı Olamaz");
                        return;
                    }
                    // An empty box count becomes 1, because every address record parses txtKoliNo
                    // as an integer.
                    if (txtKoliNo.Text == "")
                    {
                        txtKoliNo.Text = "1";
                    }
                    if (txtMiktar.Text == "")
                    {
                        txtMiktar.BackColor = System.Drawing.Color.Red;
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                        return;
                    }
                    else
                    {
                        // The quantity must be above 0 and at most 99999999, so 0 or 100000000 are
                        // refused.
                        if (Convert.ToDouble(txtMiktar.Text) <= 0)
                        {
                            txtMiktar.BackColor = System.Drawing.Color.Red;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                            return;
                        }
                        if (Convert.ToDouble(txtMiktar.Text) > 99999999)
                        {
                            txtMiktar.BackColor = System.Drawing.Color.Red;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                            return;
                        }
                        else
                            txtMiktar.BackColor = System.Drawing.Color.LightGreen;
                        // Mode 1 needs a parti. Mode 2 needs a parti, a lot and a parti/lot card
                        // for the stock that exists on the server.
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
                            if (ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, Convert.ToInt32(txtLotNo.Text)) == false)
                            {
                                txtPartiKodu.BackColor = System.Drawing.Color.Red;
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                                return;
                            }
                            else
                            {
                                txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
                                txtLotNo.BackColor = System.Drawing.Color.LightGreen;
                            }
                        }
                        else if (sto_detay_takip == 3)
                        {
                            // Loops until the serials give a non-zero scanned quantity, reopening
                            // the dialog while the serial list is empty. Answering Yes to the
                            // abandon question clears the line and returns without saving.
                            while (true)
                            {
                                if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                {
                                    frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                    frmTerminalSeriTopluGirisi sn = new frmTerminalSeriTopluGirisi();
                                    sn.ShowDialog();
                                }
                                if (Terminal_SeriListesi.okutulanMiktar != 0)
                                {
                                    break;
                                }
                                if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    EvrakBaslangicDegerleri();
                                    return;
                                }
                            }
                        }
                        // Refuses a unique label already used for exit ("C") at this address in
                        // this document. It also refuses a label whose production record count is
                        // 0, and that message quotes the parti box as the work order number.
                        if (uniqueEtiketMi)
                        {
                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, "C", islemYapilanDepoNo.ToString(), txtAdresKodu.Text))
                            {
                                MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                return;
                            }
                            if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                            {
                                MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                                return;
                            }
                        }
                        string StokKodu = "";
                        string PartiKodu = "";
                        string SeriNo = "";
                        string Barkod = "";
                        string AdresKodu = "";
                        int lotno = 0;
                        int fisSira = 0;
                         double Miktar = 0;

                        StokKodu = txtStokKodu.Text;
                        PartiKodu = txtPartiKodu.Text;
                        SeriNo = "";
                        Barkod = txtBarkod.Text;
                        AdresKodu = txtAdresKodu.Text;

                        // Dots become commas before parsing, so "2.5" turns into "2,5". That
                        // parses as 2.5 under a culture whose decimal separator is a comma.
                        Miktar = Convert.ToDouble(txtMiktar.Text.Replace(".", ","));

                        if (txtLotNo.Text != "")
                        {
                            lotno = Convert.ToInt32(txtLotNo.Text);
                        }
                        string HedefAdresKodu = txtHedefAdresKodu.Text;
                        // Availability checks run only when the source depot has no
                        // NEGATIFIZINDEPO value. Mode 0 compares with the depot quantity on the
                        // document date, and modes 1 and 2 with the parti and lot quantity. In
                        // dynamic mode the source address must also hold enough. For example, 10
                        // in the depot and 12 requested stops the save.
                        if (frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
                        {
                            double depodakiMiktar = 0;
                            double depodakiParitliMiktar = 0;
                            if (sto_detay_takip == 0)
                            {
                                depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);

                                if (Miktar > depodakiMiktar)
                                {
                                    MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                    return;
                                }
                                if (Miktar > ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text))
                                {
                                    MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                    return;
                                }
                            }
                            else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                            {
                                depodakiParitliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, lotno);
                                if (Miktar > depodakiParitliMiktar)
                                {
                                    MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                    return;
                                }
                                if (Miktar > ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, lotno, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text))
                                {
                                    MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                    return;
                                }
                            }
                            else
                            {
                                depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                if (Miktar > depodakiMiktar)
                                {
                                    MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                    return;
                                }
                            }
                        }
                        else  if (frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
                        {
                            // Without dynamic depot mode the same depot and parti/lot limits
                            // apply, and no address quantity is consulted.
                            double depodakiMiktar = 0;
                            double depodakiParitliMiktar = 0;
                            if (sto_detay_takip == 0)
                            {
                                depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                if (Miktar > depodakiMiktar)
                                {
                                    MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                    return;
                                }
                            }
                            else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                            {
                                depodakiParitliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, lotno);
                                if (Miktar > depodakiParitliMiktar)
                                {
                                    MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                    return;
                                }
                            }
                            else
                            {
                                depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                                if (Miktar > depodakiMiktar)
                                {
                                    MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                    return;
                                }
                            }
                        }

                        // With a unique label in dynamic mode, the line cannot exceed the
                        // single-barcode quantity the server reports at the source address. For
                        // example, a label quantity of 24 and a line of 30 is refused.
                        if (uniqueEtiketMi && frmTerminalGiris.dinamikDepoAktif == true)
                        {
                            float okuttugumuzMiktar = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                            if (Miktar > okuttugumuzMiktar)
                            {
                                MessageBox.Show("Okutmuş olduğunuz etiket miktari " + okuttugumuzMiktar + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                                return;
                            }
                        }
                        // The line number comes from the server for this series, number and
                        // document kind. The unit price is what StokSatisFiyati returns for the
                        // stock in the source depot, and the amount is quantity times price, so 3
                        // at 2.5 gives 7.5. The other financial fields are zero or empty, and the
                        // currency is "TL".
                        fisSira = Convert.ToInt32(txtEvrakSira.Text);
                        string fisNo = txtEvrakSeri.Text + txtEvrakSira.Text;
                        int fisSatirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, fisSira, tip, cins, gelenEvrakTip, gelenNormalIade);
                        string plasiyerKodu = "";
                        string cariKodu = "";
                        double stokBirimFiyati = ws.StokSatisFiyati(StokKodu, islemYapilanDepoNo.ToString(), 1);
                        double tutar = Miktar * stokBirimFiyati;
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
                        string pDoviz = "TL";
                        string sorumlulukMerkezi = "";
                        int adresNo = 0;
                        string siparisGuid = "0";
                        string ssipGuid = "0";
                        // Fresh id for this line, paired with the form-wide MiroliaTakipNoAna in
                        // the save and address records.
                        string MiroliaTakipNo = Guid.NewGuid().ToString();
                        // The transport depot is passed before the source depot, and the final
                        // depot near the end. In the result, a second element of "-1" means the
                        // line was not saved. Elements 0 and 1 are forwarded to the address
                        // records.
                        string[] kayitSonucu = ws.StokHarKaydetIrsaliyeVeDATNakliye(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, fisSira, dtEvrakTarihi.Value, fisNo, fisSatirNo,
                                                                                  dtEvrakTarihi.Value, plasiyerKodu, cariKodu, StokKodu, stokBirimFiyati, Miktar, 1, tutar, iskonto1, iskonto2,
                                                                                  iskonto3, iskonto4, iskonto5, iskonto6, vergiOrani, vergiTutari, aciklama,
                                                                                  aciklama2, islemYapilacakNakliyeDepo, islemYapilanDepoNo, pDoviz, 0, sorumlulukMerkezi,
                                                                                  adresNo, siparisGuid, ssipGuid,
                                                                                  PartiKodu,
                                                                                  lotno,
                                                                                  gelenDisTicaretTuru,
                                                                                  SeriNo,
                                                                                  MiroliaTakipNoAna,
                                                                                  MiroliaTakipNo,
                                                                                  tip, cins, gelenEvrakTip, gelenNormalIade, 16, islemSonundeGidecegiDepoNo, 0);
                        // With address placement on, a non-serial line gets an exit record ("C")
                        // at the source address in the source depot. It then gets an entry record
                        // ("G") at the target address in the transport depot. For serial stock the
                        // || short circuit skips the first call. Without address placement, only
                        // the save result is checked.
                        if (frmTerminalGiris.adresYerlesimKaydet == true)
                        {
                            if (kayitSonucu[1] != "-1")
                            {
                                string TerminalNo = "";
                                string KullaniciKodu = "";
                                TerminalNo = frmTerminalGiris.terminalNo;
                                KullaniciKodu = frmTerminalGiris.kullaniciAdi;
                                if (sto_detay_takip == 3 || ws.AdresYerlesimKaydet(TerminalNo, KullaniciKodu, txtEvrakSeri.Text, fisSira, dtEvrakTarihi.Value, DateTime.Now,
                                  DateTime.Now, islemYapilanDepoNo, StokKodu, PartiKodu, lotno, SeriNo, Miktar, kayitSonucu[1], kayitSonucu[0], AdresKodu, Barkod, MiroliaTakipNoAna,
                                  MiroliaTakipNo, evrakTipi, "C", normalIade, 1, Convert.ToInt32(txtKoliNo.Text), uniqueEtiketBarkodu) == true)
                                {
                                    if (sto_detay_takip != 3)
                                    {
                                        if (ws.AdresYerlesimKaydet(TerminalNo, KullaniciKodu, txtEvrakSeri.Text, fisSira, dtEvrakTarihi.Value, DateTime.Now,
                                      DateTime.Now, islemYapilacakNakliyeDepo, StokKodu, PartiKodu, lotno, SeriNo, Miktar, kayitSonucu[1], kayitSonucu[0], HedefAdresKodu, Barkod, MiroliaTakipNoAna,
                                      MiroliaTakipNo, evrakTipi, "G", normalIade, 1, Convert.ToInt32(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                                        {
                                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                                        }
                                    }
                                    else
                                    {
                                        // With no serials in the list the method returns here,
                                        // before the line is cleared and the header locked.
                                        if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                        {
                                            return;
                                        }
                                        // Each serial gets a serial movement plus a quantity-1
                                        // entry record at the target address and a quantity-1 exit
                                        // record at that serial's own address, all under a new
                                        // upper-case tracking id.
                                        for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                        {
                                            string SeriNumarasi = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                            MiroliaTakipNo = Guid.NewGuid().ToString().ToUpper();
                                            if (!ws.SeriHareketAktarKaydet(StokKodu, SeriNumarasi, kayitSonucu[0], "0"))
                                            {
                                                MessageBox.Show(SeriNumarasi + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                            }
                                            if (!ws.AdresYerlesimKaydet(TerminalNo, KullaniciKodu, txtEvrakSeri.Text, fisSira, dtEvrakTarihi.Value, DateTime.Now,
                                                DateTime.Now, islemYapilacakNakliyeDepo, StokKodu, PartiKodu, lotno, SeriNumarasi, 1, kayitSonucu[1], kayitSonucu[0], HedefAdresKodu, Barkod, MiroliaTakipNoAna,
                                                 MiroliaTakipNo, evrakTipi, "G", normalIade, 1, Convert.ToInt32(txtKoliNo.Text), uniqueEtiketBarkodu))
                                            {
                                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                            }
                                            if (!ws.AdresYerlesimKaydet(TerminalNo, KullaniciKodu, txtEvrakSeri.Text, fisSira, dtEvrakTarihi.Value, DateTime.Now,
                                               DateTime.Now, islemYapilanDepoNo, StokKodu, PartiKodu, lotno, SeriNumarasi, 1, kayitSonucu[1], kayitSonucu[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, Barkod, MiroliaTakipNoAna,
                                                MiroliaTakipNo, evrakTipi, "C", normalIade, 1, Convert.ToInt32(txtKoliNo.Text), uniqueEtiketBarkodu))
                                            {
                                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                            }
                                        }
                                        // Empties Terminal_SeriListesi and its stock code and
                                        // count, so the next serial line starts fresh. The Clear
                                        // afterwards empties the list in any case.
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
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else if (kayitSonucu[1] == "-1")
                        {
                            MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // Clears the line and locks the header to the depots and date just used,
                        // so later lines of this document cannot change them.
                        EvrakBaslangicDegerleri();
                        EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), islemYapilacakNakliyeDepo.ToString(), islemSonundeGidecegiDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
                        if (frmTerminalGiris.dinamikDepoAktif == true)
                        {
                            txtAdresKodu.SelectAll();
                            txtAdresKodu.Focus();
                        }
                        else
                            txtBarkod.Focus();
                    }
                }
            }
        }
        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Reads the transport depot number from the cmbNakliyeDepo text before the first ';'. Text
        /// without ';' keeps the previous number. With varsayilanAdresDepoNoOlsun set, the target
        /// address mirrors that number.
        /// </summary>
        private void cmbHedefDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] parcala = cmbNakliyeDepo.Text.Split(';');
            if (parcala.Length > 1)
            {
                string islemYapilacakDepoNoStr = parcala[0];
                islemYapilacakNakliyeDepo = Int32.Parse(islemYapilacakDepoNoStr);
            }
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtHedefAdresKodu.Text = islemYapilacakNakliyeDepo.ToString();
            }
        }

        /// <summary>
        /// In dynamic mode, Enter on the source address first runs
        /// Terminal_Islemler.UEParametreleriniYukle. Focus then goes to the target address when a
        /// stock is loaded, otherwise to the barcode. That gives the scan order: address, barcode,
        /// quantity, target address.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (frmTerminalGiris.dinamikDepoAktif == true)
                {
                    Terminal_Islemler.UEParametreleriniYukle();
                }
                if (stokBulundumu == true)
                {
                    txtHedefAdresKodu.SelectAll();
                    txtHedefAdresKodu.Focus();
                }
                else
                {
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                }
            }
        }

        /// <summary>
        /// Moves Enter along the fields the mode needs: parti to quantity in mode 1 and parti to
        /// lot in mode 2. Other modes keep the focus.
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
        /// In mode 2, Enter on the lot moves to the quantity.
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
        /// <summary>
        /// In serial mode, Enter here moves to the quantity.
        /// </summary>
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
        /// Stores the record number, line number (column 6) and GUID (column 7) of the first
        /// selected row and shows the delete controls. The indices follow the column order built in
        /// EvrakDetayYukle.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    break;
                }
            }
            if (secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }

        }

        /// <summary>
        /// After confirmation, deletes the line in three steps. It removes the STOK_HAREKETLERI row
        /// by GUID, then the CIHAZ_HAREKETLERI rows with that master uid, then the MBTADRESYERLESIM
        /// rows for this series, number, evrakTipi and line number. "Satır Silindi" appears only
        /// when both numbers parse and the address delete succeeds. Whatever the answer, the
        /// selection is reset, the list reloaded and the entry tab shown.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + secilenGuid.Replace("'", "''") + "'"))
                {
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + secilenGuid.Replace("'", "''") + "'");
                    int evrakSiraNo;
                    int satirNo;
                    if (int.TryParse(txtEvrakSira.Text, out evrakSiraNo) && int.TryParse(secilenSatirNo, out satirNo)
                        && ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + txtEvrakSeri.Text.Replace("'", "''") + "' AND EVRAKSIRA=" + evrakSiraNo.ToString() + " AND EVRAKTIPI='" + evrakTipi.Replace("'", "''") + "' AND SIRANO=" + satirNo.ToString()))
                    {
                        MessageBox.Show("Satır Silindi");
                    }
                    else
                    {
                        MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        /// <summary>
        /// Clears both search boxes.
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
        /// Needs a code or a name to search. Results list code, name and tracking mode, and
        /// lvListeStokArama_SelectedIndexChanged reads the mode from column 2. The parti/lot list
        /// is cleared too, and inputPanel1 is turned off.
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
                DataTable EvrakDetay = ds.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (EvrakDetay == null) return;
                for (int i = 0; i < EvrakDetay.Rows.Count; i++)
                {
                    DataRow Dr = EvrakDetay.Rows[i];
                    if (Dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(Dr["sto_kod"].ToString());
                        lvi.SubItems.Add(Dr["sto_isim"].ToString());
                        lvi.SubItems.Add(Dr["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(lvi);


                    }
                }
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Takes the first selected stock. Modes 1 and 2 list its parti and lot entries in the
        /// source depot to choose from. Modes 0 and 3 need no such choice, so btnDevam shows at
        /// once.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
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
        }
        /// <summary>
        /// Lists parti, lot and date as dd-MM-yyyy from the PARTILOT table for the stock in the
        /// source depot. A missing table leaves the list empty.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();

            ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            System.Data.DataTable partiLotlar = ds.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            if (partiLotlar == null) return;
            for (int i = 0; i < partiLotlar.Rows.Count; i++)
            {
                System.Data.DataRow Dr = partiLotlar.Rows[i];
                if (Dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(Dr["pl_partikodu"].ToString());
                    lvi.SubItems.Add(Dr["pl_lotno"].ToString());
                    lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", Dr["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Stores the first selected parti and lot and shows btnDevam once either one is non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvPartiLot.Items.Count; i++)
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
        }

        /// <summary>
        /// Carries the search choice to the entry tab. It clears the line, loads the stock through
        /// the stock-code Enter handler, and only then writes parti and lot, because that load
        /// resets those boxes in some modes. Mode 1 sets the lot to "0". The selection fields are
        /// emptied afterwards whether or not a stock was chosen.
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
        /// Enter moves from series to number once the series is non-empty.
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                    return;
                }
                else
                {
                    txtEvrakSeri.SelectAll();
                    txtEvrakSira.Focus();
                }
            }
        }

        /// <summary>
        /// Enter on a non-empty number runs btnYeniFis_Click, which replaces the typed number with
        /// the SonStokHarEvrakNo value for the series.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                    return;
                }
                else
                {
                    btnYeniFis_Click(sender, e);
                    btnYeniFis.Focus();
                }
            }

        }

        /// <summary>
        /// Focus on a search box turns inputPanel1 on, and the search and selection handlers turn
        /// it off again.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Resets gelenTip and gelenCins to -1, while the other static inputs keep their values.
        /// </summary>
        private void frmTerminalDepolarArasiNakliye_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// Leaving a non-empty series box proposes SonIrsaliyeEvrakNo for it and then runs the
        /// number's Enter path, so btnYeniFis_Click sets the final number.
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
        /// Opens the label printing dialog when ETIKET_YAZDIRMA or SUPERVISOR is 1 for the user.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim bsm = new frmTerminalEtiketBasim();
                bsm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void lblSatirSil_ParentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Parses the source depot number from the text before ';' and defaults the source address
        /// to it when configured. It then asks the server for that depot's series and its last
        /// number plus one, and reopens the header. The closing btnYeniFis_Click replaces that
        /// number with its own value.
        /// </summary>
        private void cmbKaynakDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] parcala = cmbKaynakDepo.Text.Split(';');
            string islemYapilanDepoNoStr;
                    if (parcala.Length > 1)
                    {
                        islemYapilanDepoNoStr = parcala[0];
                        islemYapilanDepoNo = Int32.Parse(islemYapilanDepoNoStr);
                    }
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            string seri = "";
            seri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            txtEvrakSeri.Text = seri;
            int irsaliyeNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = irsaliyeNo.ToString();
            dtEvrakTarihi.Value = DateTime.Today;
            EvrakUstBilgiKilitAc();
            btnYeniFis_Click(sender, e);
        }

        /// <summary>
        /// Needs a loaded stock. In dynamic depot mode it copies the code to the address tab, lists
        /// the addresses holding it and switches to tab 4. The button is hidden while this runs and
        /// shown again at the end.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (!stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
            }
            else
            {
                btnDinamikDepo.Visible = false;
                if (frmTerminalGiris.dinamikDepoAktif == true && stokBulundumu==true)
                {
                    btnDinamikDepo.Visible = true;
                    txtDinamikDepoStokKodu.Text = txtStokKodu.Text;
                    txtDinamikDepoAdresKodu.Text = "";
                    txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                    tabControl1.SelectedIndex = 4;
                }
                else
                {
                    MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
                }
                btnDinamikDepo.Visible = true;
            }
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {
        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {
        }

        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
        }

        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {

        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {

        }

     

        private void txtDinamikDepoAdresKodu_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles inputPanel1 on and off.
        /// </summary>
        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }

        }

        /// <summary>
        /// Enter with a stock code lists every address in the source depot that holds it and moves
        /// focus to txtAdresKodu.
        /// </summary>
        private void txtDinamikDepoStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoStokKodu.Text == "")
                {//Eğer S.Kodu Kutucuğu Boş Bırakıldıysa
                    txtDinamikDepoStokKodu.Focus();
                }
                else
                {
                    if (txtDinamikDepoStokKodu.Text != "")
                    {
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
        /// <summary>
        /// Enter with an address that exists in the source depot lists what it holds. An unknown
        /// address stays selected for a rescan.
        /// </summary>
        private void txtDinamikDepoAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (txtDinamikDepoAdresKodu.Text == "")
                {//Eğer Adres Kutucuğu Boş Bırakıldıysa
                    txtDinamikDepoAdresKodu.Focus();
                }
                else
                {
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

        /// <summary>
        /// Lists what one address holds: parti, lot, date as dd-MM-yyyy, address code and quantity.
        /// lvListeAdres_SelectedIndexChanged_1 reads these columns by index. A blank lot box on the
        /// entry tab is set to "0" first.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            DataSet ds = new DataSet();
            if (txtLotNo.Text == "") txtLotNo.Text = "0";

            ds = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            DataTable AdrestekiMiktarlar = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (AdrestekiMiktarlar == null) return;
            for (int i = 0; i < AdrestekiMiktarlar.Rows.Count; i++)
            {
                DataRow Dr = AdrestekiMiktarlar.Rows[i];

                if (Dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(Dr["PARTIKODU"].ToString());
                    lvi.SubItems.Add(Dr["LOTNO"].ToString());
                    lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", Dr["SKT"]));
                    lvi.SubItems.Add(Dr["ADRESKODU"].ToString());
                    lvi.SubItems.Add(Dr["AdrestekiMiktar"].ToString());
                    lvListeAdres.Items.Add(lvi);
                }
            }
        }
        /// <summary>
        /// Builds the same columns for every address holding the stock in txtDinamikDepoStokKodu,
        /// so either list can feed btnSecVeDevamEtAdres_Click_1.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet ds = new DataSet();
            if (txtLotNo.Text == "") txtLotNo.Text = "0";

            ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
            DataTable AdrestekiMiktarlar = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (AdrestekiMiktarlar == null) return;
            for (int i = 0; i < AdrestekiMiktarlar.Rows.Count; i++)
            {
                DataRow Dr = AdrestekiMiktarlar.Rows[i];

                if (Dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(Dr["PARTIKODU"].ToString());
                    lvi.SubItems.Add(Dr["LOTNO"].ToString());
                    lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", Dr["SKT"]));
                    lvi.SubItems.Add(Dr["ADRESKODU"].ToString());
                    lvi.SubItems.Add(Dr["AdrestekiMiktar"].ToString());
                    lvListeAdres.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Loads the stock through the stock-code Enter handler first, and only then writes the
        /// chosen parti, lot and address, because that load can clear or refocus those boxes. It
        /// ends on the quantity box of the entry tab.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click_1(object sender, EventArgs e)
        {
            txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            txtPartiKodu.Text = secilenPartiKodu;
            txtLotNo.Text = secilenLotNo;
            txtAdresKodu.Text = secilenAdesKodu;
            tabControl1.SelectedIndex = 1;

            txtMiktar.SelectAll();
            txtMiktar.Focus();
        }

        /// <summary>
        /// Opens the address tab for the stock picked on the search tab, with the button hidden
        /// while the lookup runs.
        /// </summary>
        private void btnDinamikDepodaGosterArama_Click(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterArama.Visible = false;
            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            txtDinamikDepoAdresKodu.Text = "";
            txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            tabControl1.SelectedIndex = 4;
            btnDinamikDepodaGosterArama.Visible = true;
        }

        /// <summary>
        /// Clears the chosen address, then copies stock code, parti (column 0), lot (column 1) and
        /// address (column 3) from the first selected row. The continue button ends up visible in
        /// every case.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            secilenAdesKodu = "";
            btnSecVeDevamEtAdres.Visible = false;
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected == true)
                {
                    

                    txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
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

        /// <summary>
        /// Enter on the target address saves the line, the last step of the scan order.
        /// </summary>
        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }

        }

        /// <summary>
        /// Reads the final depot number from the text before ';', and text without ';' keeps the
        /// previous value. Ekle compares this number with the other two depots.
        /// </summary>
        private void cmbSonundaGidecegiDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] parcala = cmbSonundaGidecegiDepo.Text.Split(';');
            if (parcala.Length>1)
            {
                string islemYapilacakDepoNoStr = parcala[0];
                islemSonundeGidecegiDepoNo = Int32.Parse(islemYapilacakDepoNoStr);
            }       

        }

        /// <summary>
        /// With EVRAK_KILITLEME or SUPERVISOR at 1, sets sth_kilitli to 1 on every line matching
        /// the document filter. EvrakKilitKontrolIslemleri then refuses that document.
        /// </summary>
        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                if(ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                    "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip="
                                   + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip
                                   + " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
                {
                    MessageBox.Show("Evrak Kilitlenmiştir");
                }
            }
            else MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
        }

        /// <summary>
        /// Selects the address text on focus so the next scan replaces it.
        /// </summary>
        private void txtAdresKodu_GotFocus(object sender, EventArgs e)
        {
            txtAdresKodu.SelectAll();
        }
    }
}
