/*
 * Records warehouse-to-warehouse stock movements for a production work order on a handheld
 * terminal, posting each scanned line through the web service proxy into one document. The caller
 * sets the static gelen* values (work order, source and target warehouse, type, kind, document
 * type, normal/return code) before the form loads, and Load builds the document series and number,
 * fills and locks the warehouse combos, and loads existing lines, the unshipped plan, label
 * templates and printers. Scanning goes through StokBilgileriniYukle, which fills the entry fields
 * and the shared per-line state (cevrim, sto_detay_takip, unique-label and FIFO values). Ekle then
 * validates that state, checks stock and remaining plan quantity, saves the line and writes
 * address placement records. Tab 0 holds the header, tab 1 entry, tab 2 document lines with edit
 * and delete, tab 3 stock search, tab 4 plan control and tab 5 address lookup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Drawing.Imaging;


using KutuphaneKonfigurasyonOlustur;
using KutuphaneSistemIslemleri;
using KutuphaneTerminalIslemleri;
using KutuphaneKullaniciYetkileri;
using KutuphaneSistemParametreleriTanimlari;
using KutuphaneXMLOkumaIslemleri;
using KutuphaneWifiIslemleri;

namespace WS
{
    public partial class frmTerminalKontrolluDepolarArasiSevkUretim : System.Windows.Forms.Form
    {
        /// <summary>
        /// Single proxy used for every remote check, lookup and save in this form; Load replaces
        /// its Url with frmTerminalGiris.WebServisUrl before the first remote call, so the
        /// constructor leaves it on its default address.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        /// <summary>
        /// Tracking mode of the current stock, copied from sto_detay_takip of the looked-up row: 0
        /// disables parti and lot, 1 enables parti only, 2 enables parti and lot, 3 opens serial
        /// entry. Ekle chooses its required fields and stock checks from this value, and
        /// EvrakBaslangicDegerleri puts it back to 0.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Source warehouse number, parsed from the text before ';' in cmbKaynakDepo;
        /// EvrakDetayYukleSiparis also overwrites it with upl_depno of each plan row it reads, so
        /// the last plan row wins after that call.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Target warehouse number from cmbHedefDepo; Ekle refuses to post while it equals
        /// islemYapilanDepoNo and sends the user back to the target combo on tab 0.
        /// </summary>
        public int islemYapilacakHedefDepo = 0;
        /// <summary>
        /// Unit conversion factor of the scanned barcode's unit, taken from txtCevrim after a
        /// lookup; reset to 1 between lines and never left at 0.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Becomes true only once a lookup (or a composite label) has produced a stock row; Ekle
        /// and btnDinamikDepo_Click refuse to continue while it is false.
        /// </summary>
        public bool stokBulundumu = false;

        public bool yeniEvrakmi = true;

        // parametre gelenlerin degerleri

        public static string gelenIsEmriNo = "";    
        /// <summary>
        /// These values are static so the caller can assign them on the class before creating the
        /// form. gelenKaynakDepo and gelenHedefDepo must be numeric strings: DepolariYukle looks
        /// for them followed by ';' in the combo items, and Ekle passes them through Int32.Parse
        /// for placement records.
        /// </summary>
        public static string gelenHedefDepo = "0"; 
        public static string gelenKaynakDepo = "0";
        public static string gelenProjeKodu = "";  
        // GELEN TIP - CINS - EVRAK TIP - NORMALIADE - DISTICARETTURU
        public static int gelenTip = -1;
        /// <summary>
        /// A value of -1 means not set; Closed resets only gelenTip and gelenCins, so the remaining
        /// codes keep their last values for the next instance.
        /// </summary>
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        // KARMA DEGERLER
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Static document-type and direction strings sent to the unique-label, placement and
        /// delete calls; nothing in this form assigns them, so they carry whatever value the class
        /// holds.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = ""; 
        /// <summary>
        /// Generated once per form instance in Load as a new GUID and passed with every saved line
        /// and every placement record, so all lines posted during this session share it.
        /// </summary>
        private string MiroliaTakipNoAna = "";
        private System.Windows.Forms.TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        /// <summary>
        /// Unique-label state: filled from the barcode row when UNIQUEETIKET is "1" (or from the
        /// FIFO shipment picker), and used by Ekle to block a second scan of the same label and to
        /// cap the quantity at the label's address quantity.
        /// </summary>
        private bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";
        string kutuMiktari = "1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";

        /// <summary>
        /// Set by cmbDepo_SelectedIndexChanged from the depot type the service returns for the
        /// source warehouse; when fifoVarmi is true a found stock opens the TEDARIK or SEVKIYAT
        /// picker dialog instead of normal entry.
        /// </summary>
        bool fifoVarmi = false;
        string fifoTipi = "";
        // tab arama secilen deger

        string secilenSatirID = "0";
        string secilenSatirNo = "0";
        float secilenMiktar = 0;
        public string secilenGuid = "";
        public string secilenSthEkGuid = "";
        public string secilenSubeSiparisGuid = "";
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";


        /// <summary>
        /// Address row picked on tab 5; a non-empty secilenBarkodTek makes
        /// btnSecVeDevamEtAdres_Click repeat the lookup by barcode instead of by stock code.
        /// </summary>
        public string secilenAdesKodu = "";
        public string secilenBarkodTek = "";

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView lvListeUstBilgiEvrak;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderSokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderParti;
        private System.Windows.Forms.ColumnHeader columnHeaderLot;
        // FIS NO TAB1
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFisNoIleri;
        private System.Windows.Forms.Button btnFisNoGeri;
        private System.Windows.Forms.Button btnYeniFis;
        private System.Windows.Forms.DateTimePicker dtEvrakTarihi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbKaynakDepo;
        // TAB2
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPartiKodu;
        private System.Windows.Forms.PictureBox pictureBox1;
        private intTextBox txtLotNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAdresKodu;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblBirimAdi;
        private txtFloatTextBox txtMiktar;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.PictureBox pictureKlavye;
       
    private System.Windows.Forms.PictureBox pictureKlavye2;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.ColumnHeader columnHeaderSatirNo;
        private txtFloatTextBox txtCevrim;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pictureSatirSil;
        private System.Windows.Forms.Label lblSatirSil;
        private System.Windows.Forms.Button btnCE;
        private System.Windows.Forms.Button btnArama;
        private System.Windows.Forms.TextBox txtStokAdiArama;
        private System.Windows.Forms.TextBox txtStokKoduArama;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ListView lvListeStokArama;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnDevam;
        private System.Windows.Forms.ListView lvPartiLot;
        private System.Windows.Forms.ColumnHeader chPartiKodu;
        private System.Windows.Forms.ColumnHeader chLotNo;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader chSKT;
        private System.Windows.Forms.Button btnEtiketBasimEvragi;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbHedefDepo;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.ListView lvListeUstBilgiKontrol;
        private System.Windows.Forms.ColumnHeader columnHeader44;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdi;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btnDinamikDepo;
        private System.Windows.Forms.ColumnHeader columnHeaderGuid;
        private System.Windows.Forms.ColumnHeader columnHeaderSHEKGuid;
        private System.Windows.Forms.ColumnHeader columnHeaderSSIPGuid;
        private System.Windows.Forms.Button btnDinamikDepodaGoster2;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TextBox txtDinamikDepoStokKodu;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBoxKlavye2;
        private System.Windows.Forms.TextBox txtDinamikDepoAdresKodu;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListView lvListeAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderPartiKoduAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderLotNoAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderSKTAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderAdresKoduAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktarAdres;
        private System.Windows.Forms.Button btnDinamikDepodaGosterKontrol;
        private System.Windows.Forms.Label lblPartiliMiktar;
        private System.Windows.Forms.Label lblDepodakiMiktar;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label10;
        
        private System.Windows.Forms.Button btnSecVeDevamEtAdres;
        private System.Windows.Forms.TextBox txtHedefAdresKodu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBoxYeniStok;
        private txtFloatTextBox txtYeniMiktar;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnMiktarDegistir;
        private System.Windows.Forms.PictureBox pictureBoxEvrakKilitle;

        private System.Windows.Forms.Label lblHedefDepoMiktari;
        private System.Windows.Forms.Label lblKaynakDepoMiktari;
        private System.Windows.Forms.ComboBox cmbYazicilar;
        private System.Windows.Forms.Label label18;

        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.Label label19;

        private System.Windows.Forms.Button btnSevkEtiketiBas;
        private System.Windows.Forms.Button btnAciklamalar;
        private intTextBox txtKoliNo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtUreticiKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderUretici;
        private System.Windows.Forms.ColumnHeader columnHeadeBarkodTek;

        /// <summary>
        /// Only builds the controls; every remote call and list fill waits for the Load event.
        /// </summary>
        public frmTerminalKontrolluDepolarArasiSevkUretim()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal built by string concatenation: null
        /// becomes an empty string and each apostrophe is doubled, so "AB'C" becomes "AB''C".
        /// Numbers concatenated without quotes elsewhere do not pass through here.
        /// </summary>
        private static string SqlDegeri(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        // TUM FORM ILE ILGILI FONKSIYONLAR
       

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Without a document number the user is forced back to tab 0 before any other tab
            // logic runs.
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return; // Fis ilk baslangic Evrak No Bos ise
            }

            // Without a source warehouse only the focus moves; the selected tab stays, but no
            // tab-specific loading happens.
            if (cmbKaynakDepo.SelectedIndex < 0)
            {
                cmbKaynakDepo.Focus();
                return; //Depo Secmeden Stok Ekranina Erişemez
            }

            if (tabControl1.SelectedIndex == 1)
            {
                txtBarkod.Focus();
            }

            // Opening the lines tab reloads them from the service each time, so edits made
            // elsewhere appear.
            if (tabControl1.SelectedIndex == 2)
            {
                // Evrak Detay

                EvrakDetayYukle(tip, cins);
            }

            if (tabControl1.SelectedIndex == 3)
            {
                // Ilgili Arama Yapilacak

                txtStokKoduArama.Focus();
            }
            // Opening the plan tab reloads unshipped work order lines; this also rewrites
            // islemYapilanDepoNo from the plan rows.
            if(tabControl1.SelectedIndex == 4)
            {
                EvrakDetayYukleSiparis();
            }
            // Opening the address tab with a stock already chosen runs the address lookup by
            // simulating Enter in its stock code box.
            if(tabControl1.SelectedIndex == 5)
            {
                if(secilenStokKodu != "") {
                    txtDinamikDepoStokKodu.Text = secilenStokKodu;
                    txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
                }
            }

            // Every tab except 0 re-checks the lock flag and the document's age; a failure sets
            // SelectedIndex to 0, which raises this handler again with index 0, where no lock
            // check runs.
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
                return;
            }
        }
        /// <summary>
        /// Asks the service whether sth_kilitli is set on movement lines matching type, kind,
        /// normal/return, document type, series and number, and sends the user to tab 0 when it is.
        /// Otherwise it compares the days between today and the document date with the
        /// EVRAKGUNSAYISI parameter; a limit of 0 or less skips the check because the condition
        /// needs a positive limit. Example: limit 3 and gecenGunSayisi 5 gives 5 &gt; 3, so the
        /// warning shows and the tab returns to 0.
        /// </summary>
        void EvrakKilitKontrolIslemleri()
        {
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlDegeri(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlDegeri(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                int gecenGunSayisi = SistemIslemleri.ikiGunFarkiCSharp(System.DateTime.Today, dtEvrakTarihi.Value);
                int girmesiGerekenGunSayisi = Int32.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                if (girmesiGerekenGunSayisi > 0 && gecenGunSayisi > girmesiGerekenGunSayisi)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + girmesiGerekenGunSayisi + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// On a failed connection test the form closes without loading anything. Otherwise the
        /// order matters: ws.Url is set before the first remote call, the series is chosen before
        /// the number is read for it, warehouses are loaded before lines and plan, and
        /// btnYeniFis_Click runs last, replacing the number shown with the service's last number
        /// and unlocking the header.
        /// </summary>
        private void frmTerminalKontrolluDepolarArasiSevkUretim_Load(object sender, System.EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                // Created only when empty, so the session GUID stays the same for the lifetime of
                // this form instance.
                if (MiroliaTakipNoAna == "") { MiroliaTakipNoAna = System.Guid.NewGuid().ToString(); }

                // Both label buttons follow the same permission: label printing or supervisor
                // rights enable them, any other user sees them disabled.
                if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                {
                    btnEtiketBasimEvragi.Enabled = true;
                    btnSevkEtiketiBas.Enabled = true;
                }
                else
                {
                    btnEtiketBasimEvragi.Enabled = false;
                    btnSevkEtiketiBas.Enabled = false;
                }

                yeniEvrakmi = true;

                // The source address box is usable only when the address-tracking depot mode is
                // on; in both cases it starts empty.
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
                ws.Url = frmTerminalGiris.WebServisUrl;

                // Parametre Gelenler
                tip = gelenTip;
                cins = gelenCins;

                // The title shows type, kind and document type joined by '-', e.g. 1-6-2 for tip
                // 1, cins 6, gelenEvrakTip 2.
                this.Text = "Üretime Sevk " + tip + "-" + cins + "-" + gelenEvrakTip;
                string sonSeriNo = "";
                // Series precedence: a non-empty EVRAKSERIONEK plus the user name wins (prefix
                // "PR" and user "U1" give "PRU1"); otherwise "M" plus the terminal number when
                // that flag is on ("M5" for terminal 5); otherwise the last series the service
                // reports for this warehouse, kind, type and document type.
                if (frmTerminalGiris.seriNoElterminalineGoremi == true)
                {
                    sonSeriNo = "M" + frmTerminalGiris.terminalNo;
                }
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    sonSeriNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else if (sonSeriNo == "")
                {
                    sonSeriNo = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(),gelenCins,gelenTip,gelenEvrakTip);
                }

                txtEvrakSeri.Text = sonSeriNo;
                // The next number is the service's last number plus one, e.g. last 41 gives 42;
                // btnYeniFis_Click at the end of Load then sets the box to the last number as the
                // service returns it.
                int evrakSiraNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip,islemYapilanDepoNo) + 1;
                txtEvrakSira.Text = evrakSiraNo.ToString();


                dtEvrakTarihi.Value = System.DateTime.Today;
                DepolariYukle();

                EvrakDetayYukle(tip, cins);
                EvrakDetayYukleSiparis();
                EtiketTipleri();
                Yazicilar();

                btnYeniFis_Click(sender, e);
            }
        }
        /// <summary>
        /// Fills the label type combo: "SevkiyatEtiketi" comes first when the SevkiyatEtiketi
        /// parameter is "E", followed by each DEPOTRANSFER template file name with ".repx" removed,
        /// so "Koli.repx" appears as "Koli". Deleted rows are skipped and the first entry is
        /// preselected when any exist.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet dsSablon = new DataSet();
            dsSablon = ws.SablonlarTipineGore("DEPOTRANSFER");
            System.Data.DataTable dtSablon = dsSablon.Tables[0];
            cmbEtiketTipi.Items.Clear();

            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }

            if (dtSablon == null) { return; }
            for (int i = 0; i < dtSablon.Rows.Count; i++)
            {
                DataRow row = dtSablon.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                cmbEtiketTipi.Items.Add(row["DOSYAADI"].ToString().Replace(".repx",""));
            }
            if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;

        }

        /// <summary>
        /// Lists printers registered for the source warehouse and DEPOTRANSFER, preselects the
        /// first, then moves the selection to the user's default printer when one matches by exact
        /// text.
        /// </summary>
        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "DEPOTRANSFER");
            System.Data.DataTable dt = ds.Tables[0];
            cmbYazicilar.Items.Clear();
            if (dt == null) { return; }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;

                cmbYazicilar.Items.Add(row["YAZICI"].ToString());
            }
            if (cmbYazicilar.Items.Count > 0) cmbYazicilar.SelectedIndex = 0;

            if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici != "")
            {
                for (int i = 0; i < cmbYazicilar.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici == cmbYazicilar.Items[i].ToString())
                    {
                        cmbYazicilar.SelectedIndex = i;
                        break;
                    }
                }
            }
            
               


        }

        /// <summary>
        /// Re-enables date, series and number so a new document can be typed; the warehouse combos
        /// stay as they are.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {

            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Selects in each combo the first item whose text contains the number followed by ';'
        /// (items are "number;..." strings), sets the date, and disables warehouses, date, series
        /// and number so later lines stay on the same document; tipi and cinsi are accepted but the
        /// body reads neither.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, string hedefDepo, DateTime sayimTarihi,int tipi,int cinsi)
        {
            // CIkan Depo ve Gonderilen Depo
            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                if (cmbKaynakDepo.Items[i].ToString().Contains(depoNo.ToString() + ";"))
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }

            for (int i = 0; i < cmbHedefDepo.Items.Count; i++)
            {
                if (cmbHedefDepo.Items[i].ToString().Contains(hedefDepo.ToString() + ";"))
                {
                    cmbHedefDepo.SelectedIndex = i;
                    break;
                }
            }
            dtEvrakTarihi.Value = sayimTarihi;

            cmbKaynakDepo.Enabled = false;
            cmbHedefDepo.Enabled = false;

            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }
        /// <summary>
        /// Reads the source warehouse from the combo text before ';', falling back to 1 when that
        /// part does not parse (an empty combo gives "" and ends in the catch). It then loads the
        /// document's lines by series, number, type, kind, document type and normal/return code.
        /// Each row also locks the header to that row's warehouses and date, so a document with
        /// lines pins the header to its stored values, the last row winning; with no rows the
        /// header is left as it is. Sub-item order is 0 RECno, 1 code, 2 name, 3 quantity, 4 parti,
        /// 5 lot, 6 line number, 7 line guid, 8 extension guid, 9 order guid, which the selection
        /// handler reads by index.
        /// </summary>
        private void EvrakDetayYukle(int Tipi,int Cinsi)
        {
        
            DataSet ds = new DataSet();
            string[] dizD = cmbKaynakDepo.Text.Split(';');
            string depoNo = "1";
            try
            {
                depoNo = dizD[0];
                islemYapilanDepoNo = Int32.Parse(depoNo);

            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(),gelenEvrakTip,gelenNormalIade);
            System.Data.DataTable dt = ds.Tables[0];
            lvListeUstBilgiEvrak.Items.Clear();
            string gdepo = "";
            string cdepo = "";
            DateTime sayim_tarihi = System.DateTime.Today;
            if (dt == null) { return; }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(row["sth_RECno"].ToString());
                item.SubItems.Add(row["sth_stok_kod"].ToString());
                item.SubItems.Add(row["sto_isim"].ToString());
                gdepo = row["sth_giris_depo_no"].ToString();
                cdepo = row["sth_cikis_depo_no"].ToString();
                sayim_tarihi = DateTime.Parse(row["sth_tarih"].ToString());
                EvrakUstBilgiKilitle(cdepo, gdepo, sayim_tarihi, tip, cins);
                item.SubItems.Add(row["sth_miktar"].ToString());
                item.SubItems.Add(row["sth_parti_kodu"].ToString());
                item.SubItems.Add(row["sth_lot_no"].ToString());
                item.SubItems.Add(row["sth_satirno"].ToString());
                item.SubItems.Add(row["sth_Guid"].ToString());
                item.SubItems.Add(row["sthek_Guid"].ToString());
                item.SubItems.Add(row["sth_subesip_uid"].ToString());
                lvListeUstBilgiEvrak.Items.Add(item);
            }
           
        }

        /// <summary>
        /// Loads the work order's plan lines for the incoming source warehouse that the service
        /// reports as not shipped, and shows remaining = upl_miktar − TeslimMiktar with a colour.
        /// Example: planned 10 and delivered 4 give 6 on yellow; delivered 0 gives 10 on white
        /// since remaining equals planned; delivered 10 gives 0 on green. Each row also overwrites
        /// islemYapilanDepoNo with upl_depno and costs one extra service call for the producer
        /// code. Sub-item 1 is the stock code read by the plan list's selection handler.
        /// </summary>
        private void EvrakDetayYukleSiparis()
        {
            DataSet ds = new DataSet();
            ds = ws.UretimMalzemePlanGetirSevkEdilmeyenler(gelenIsEmriNo, gelenKaynakDepo);
            System.Data.DataTable dt = ds.Tables[0];
            lvListeUstBilgiKontrol.Items.Clear();
            string gdepo = "";
            string cdepo = "";
            DateTime sayim_tarihi = System.DateTime.Today;
            if (dt == null) { return; }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                double miktar = double.Parse(row["upl_miktar"].ToString());
                double miktar2 = double.Parse(row["TeslimMiktar"].ToString());
                double miktar3 = miktar - miktar2;
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(row["upl_Guid"].ToString());
                item.SubItems.Add(row["upl_kodu"].ToString());
                item.SubItems.Add(row["sto_isim"].ToString());
                gdepo = row["upl_depno"].ToString();
                islemYapilanDepoNo = Int32.Parse(gdepo);
                sayim_tarihi = DateTime.Parse(row["upl_har_tarih"].ToString());
                item.SubItems.Add(row["upl_miktar"].ToString());
                item.SubItems.Add(row["upl_satirno"].ToString());
                item.SubItems.Add(row["TeslimMiktar"].ToString());
                item.SubItems.Add(miktar3.ToString());
                if (miktar3 <= 0)
                {
                    item.BackColor = Color.LightGreen;
                }
                else if (miktar3 == miktar)
                {
                    item.BackColor = Color.White;
                }
                else
                {
                    item.BackColor = Color.Yellow;
                }
                string ureticiKodu = ws.tablodanVeriOku("sto_uretici_kodu","STOKLAR"," WHERE sto_kod='" + SqlDegeri(row["upl_kodu"].ToString()) +"'");
                item.SubItems.Add(ureticiKodu);
                lvListeUstBilgiKontrol.Items.Add(item);
            }

        }
        /// <summary>
        /// Both combos receive every warehouse string from Terminal_Depolar; the incoming source
        /// and target numbers are preselected by matching "number;" and both combos end disabled
        /// whether or not a match was found, so warehouses cannot be changed on this form.
        /// </summary>
        private void DepolariYukle()
        {
            cmbKaynakDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbKaynakDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
                cmbHedefDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                if (cmbKaynakDepo.Items[i].ToString().Contains(gelenKaynakDepo + ";"))
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    cmbKaynakDepo.Enabled = false;
                    break;
                }
            }

            for (int i = 0; i < cmbHedefDepo.Items.Count; i++)
            {
                if (cmbHedefDepo.Items[i].ToString().Contains(gelenHedefDepo + ";"))
                {
                    cmbHedefDepo.SelectedIndex = i;
                    cmbHedefDepo.Enabled = false;
                    break;
                }
            }
            cmbHedefDepo.Enabled = false;
            cmbKaynakDepo.Enabled = false;
        }
        private void pictureKlavye_Click(object sender, System.EventArgs e)
        {
        }

        private void pictureKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

       

        /// <summary>
        /// Steps back one document number and reloads its lines; only a negative result is replaced
        /// by 1, so 5 gives 4 and 0 gives 1. The text must hold an integer or int.Parse throws.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                return;
            }
            int evraksira = 0;

            evraksira = int.Parse(txtEvrakSira.Text);
            evraksira--;
            if (evraksira < 0) evraksira = 1;
            txtEvrakSira.Text = evraksira.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Shows the last document number the service reports for the current series, kind, type
        /// and warehouse exactly as returned, without adding one, and unlocks date, series and
        /// number.
        /// </summary>
        private void btnYeniFis_Click(object sender, System.EventArgs e)
        {
            int sonEvrakNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip,islemYapilanDepoNo);

            txtEvrakSira.Text = sonEvrakNo.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps forward one document number with no upper bound and loads its lines; a number with
        /// no lines leaves the header unlocked state as it was.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                return;
            }
            int evraksira = 0;

            evraksira = int.Parse(txtEvrakSira.Text);
            evraksira++;

          
            txtEvrakSira.Text = evraksira.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }
        /// <summary>
        /// Leaving an empty number keeps the focus in the box; any other value reloads that
        /// document's lines.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                return;
            }
            else
                EvrakDetayYukle(tip, cins);
        }
        /// <summary>
        /// Enter with text starts a lookup by barcode; Enter on an empty box keeps the focus there.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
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
        /// Enter with text starts a lookup by stock code; this is also the path that btnDevam_Click
        /// and btnSecVeDevamEtAdres_Click trigger by simulating Enter.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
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
        /// Turns a scanned or typed code into a ready-to-post line: composite labels with ';' are
        /// split first, scale barcodes are decoded, then the barcode or stock row fills the fields
        /// and the shared state. Depending on that state it may open a FIFO picker or serial entry
        /// and call Ekle itself, so one scan can post a line without further input.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                // STOK KODUNDAN GELEN EGER PARTILI LOT KARTIYSA
                string stokKoduYadaBarkodu = StokKoduYadaBarkodu;
                // Text containing ';' is a composite label. Four parts are
                // code;parti;lot;quantity: "ABC;p1;7;12" gives stock ABC, parti "P1", lot 7,
                // quantity 12, with tracking forced to 2 and cevrim to 1. The lot part must be an
                // integer because of Int32.Parse.
                if (stokKoduYadaBarkodu.Contains(";"))
                {
                    if (stokKoduYadaBarkodu.Split(';').Length == 4)
                    {
                        string[] dizi = (stokKoduYadaBarkodu).Split(';');
                        string stokBarkod = dizi[0];
                        txtStokAdi.Text = ws.stokAdiNe(stokBarkod);
                        string partiKodu = dizi[1].ToUpper();
                        string lotNo = dizi[2];
                        string miktar = dizi[3];
                        stokBulundumu = true;
                        txtStokKodu.Text = stokBarkod;
                        txtPartiKodu.Text = partiKodu;
                        txtLotNo.Text = lotNo;
                        txtMiktar.Text = miktar;
                        cevrim = 1;
                        sto_detay_takip = 2;
                        // A missing parti/lot card is created together with a barcode for the full
                        // scanned text, and the normal lookup below still runs with that text; an
                        // existing card clears Tipi, which skips the lookup and keeps the values
                        // filled from the label.
                        if (!ws.partiLotKartiVarmiStokKoduKontrol(stokBarkod, partiKodu, Int32.Parse(lotNo)))
                        {
                            ws.partiLotKaydet(stokBarkod, partiKodu, Int32.Parse(lotNo));
                            ws.barkodKaydet(stokKoduYadaBarkodu, stokBarkod, partiKodu, lotNo);
                        }
                        else
                        {
                            Tipi = "";
                        }
                    }
                    // Five parts are code;parti;skt;palet;quantity; the lot is set to "1" and the
                    // method returns at once with focus on the add button, before any lookup, unit
                    // or tracking logic.
                    if (stokKoduYadaBarkodu.Split(';').Length == 5)
                    {
                        string[] dizi = (stokKoduYadaBarkodu).Split(';');
                        string stokBarkod = dizi[0];
                        txtStokAdi.Text = ws.stokAdiNe(stokBarkod);
                        string partiKodu = dizi[1].ToUpper();
                      
                        string skt = dizi[2];
                        string palet = dizi[3];
                        string miktar = dizi[4];
                        stokBulundumu = true;
                        txtStokKodu.Text = stokBarkod;
                        txtPartiKodu.Text = partiKodu;
                        txtLotNo.Text = "1";
                        txtMiktar.Text = miktar;
                        cevrim = 1;
                        sto_detay_takip = 2;
                        btnEkle.Focus();
                        return;
                    }
                    // For composite text that did not return above, the tracking flag of the code
                    // now in txtStokKodu is read again, and modes 0 and 3 empty and disable parti
                    // and lot.
                    string sto_detay_takiptevarmi = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + SqlDegeri(txtStokKodu.Text) + "'");
                    if (sto_detay_takiptevarmi == "0" || sto_detay_takiptevarmi == "3")
                    {
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "0";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                    }
                }

                // Plain codes and newly created composite cards reach this lookup; Tipi was
                // cleared only for composite labels whose card already existed.
                if (Tipi != "")
                {
                    stokBulundumu = false;

                    // teraziden okutulma ile ilgili
                    bool teraziden = false;
                    double teraziMiktari = 0;
                    string teraziStokKodu = "";
                    // Scale barcode: with the feature on, a 13-character code starting 20 to 29
                    // carries the item code in its first 7 characters and the weight in
                    // thousandths in characters 7–11. Example "2012345015000": code "2012345",
                    // "01500" → 1500 / 1000 = 1.5. The lookup then runs by barcode on the
                    // 7-character code.
                    if (StokKoduYadaBarkodu.Length >= 2 && (StokKoduYadaBarkodu.Substring(0, 2) == "20" || StokKoduYadaBarkodu.Substring(0, 2) == "21" || StokKoduYadaBarkodu.Substring(0, 2) == "22" || StokKoduYadaBarkodu.Substring(0, 2) == "23" || StokKoduYadaBarkodu.Substring(0, 2) == "24" || StokKoduYadaBarkodu.Substring(0, 2) == "25" || StokKoduYadaBarkodu.Substring(0, 2) == "26" || StokKoduYadaBarkodu.Substring(0, 2) == "27" || StokKoduYadaBarkodu.Substring(0, 2) == "28" || StokKoduYadaBarkodu.Substring(0, 2) == "29") && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziden = true;
                            teraziStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                            teraziMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                            txtMiktar.Text = string.Format("{0:###.###}", teraziMiktari); ;
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = teraziStokKodu;
                        }
                    }
                    DataSet ds = new DataSet();
                    if (Tipi == "BARKOD")
                    {
                        ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                    }
                    else
                    {
                        ds = ws.StokGetir(StokKoduYadaBarkodu);
                    }




                    // The service returns different table names for the two lookups, so the table
                    // is chosen by the same Tipi test as the call.
                    System.Data.DataTable dt = new DataTable();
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
                        DataRow row = dt.Rows[0];
                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                        }
                        else
                        {
                            txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                        }
                        // The field colour is already green at this point, but a deleted row stops
                        // the method before stokBulundumu is set.
                        if (row.RowState == DataRowState.Deleted) return;
                        stokBulundumu = true;
                        // A unique label carries its own box quantity, warehouse, address, address
                        // quantity and pallet; the quantity box starts at the box quantity. Any
                        // other row resets those values to their defaults (quantity 1, warehouse
                        // "0", pallet 1).
                        if (row["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = row["ETIKETBARKODU"].ToString();
                            kutuMiktari = row["KUTUMIKTARI"].ToString();
                            etiketDepoNo = row["DEPONO"].ToString();
                            etiketAdresKodu = row["ADRESKODU"].ToString();
                            etiketDepoNo = row["DEPONO"].ToString();
                            etiketAdrestekiMiktar = row["ADRESTEKIMIKTAR"].ToString();
                            txtKoliNo.Text = row["PALETNO"].ToString();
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
                        // For a unique label, code, parti and lot are locked to the label; when
                        // the service reports the label at an address (first element not "-1")
                        // that address is shown, and the quantity stays editable in both cases.
                        if (uniqueEtiketMi == true)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            string[] adp;
                            adp = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());

                            if (adp[0] != "-1")
                            {
                                MessageBox.Show("Ürün " + adp[0] + " Farklı Adreste Bulunmaktadir.");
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
                        // A unique label already scanned into this document is refused here and
                        // the whole entry is cleared before any field is filled from the row.
                        if (uniqueEtiketMi)
                        {
                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(),""))
                            {
                                MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                EvrakBaslangicDegerleri();
                                txtBarkod.Focus();
                                return;
                            }
                        }

                        txtStokKodu.Text = row["sto_kod"].ToString();
                        txtStokAdi.Text = row["sto_isim"].ToString();
                        txtUreticiKodu.Text = row["sto_uretici_kodu"].ToString();

                        // FIFO depots pick the address, parti, lot and quantity in a dialog; the
                        // picker's static fields are set before ShowDialog and read after it
                        // closes.
                        if (fifoVarmi)
                        {
                            if (fifoTipi == "TEDARIK")
                            {
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = islemYapilanDepoNo.ToString();
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = txtStokKodu.Text;
                                WS.DinamikDepo.frmTerminalFifoTedarikci f2 = new WS.DinamikDepo.frmTerminalFifoTedarikci();
                                f2.ShowDialog();

                                txtAdresKodu.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu;
                                txtMiktar.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar;
                                txtPartiKodu.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoPartiKodu;
                                txtLotNo.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo;
                                // An empty or "0" quantity from the supplier picker means nothing
                                // was picked, so the user types the quantity; otherwise Ekle posts
                                // immediately. The picker's statics are emptied afterwards so the
                                // next opening starts blank, and the return skips the unit and
                                // tracking section, leaving cevrim and sto_detay_takip as they
                                // were before this scan.
                                if (WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar == "0" || WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar == "")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";
                                }
                                else
                                {
                                    Ekle();
                                }
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";
                                return;
                            }
                            // The shipment picker opens when the depot type is SEVKIYAT or when
                            // its own fifoMktar is empty. Its result also fills the barcode and
                            // the etiket* values, so Ekle's label checks compare against the
                            // picked address and its quantity.
                            if (fifoTipi == "SEVKIYAT" || WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar == "")
                            {
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = islemYapilanDepoNo.ToString();
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = txtStokKodu.Text;
                                WS.DinamikDepo.frmTerminalFifoSevkiyat f2 = new WS.DinamikDepo.frmTerminalFifoSevkiyat();
                                f2.ShowDialog();
                                txtAdresKodu.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                txtMiktar.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;
                                txtPartiKodu.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoPartiKodu;
                                txtLotNo.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo;
                                txtBarkod.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek;
                                etiketAdresKodu = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                etiketDepoNo = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo;
                                etiketAdrestekiMiktar = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;
                                // Only "0" counts as nothing picked here; any other returned
                                // quantity, including an empty one, goes straight to Ekle.
                                if (WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar == "0")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = "";
                                }
                                else
                                {
                                    Ekle();
                                }
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = "";
                                return;
                            }
                        }

                        // bar_birimpntr selects the barcode's unit; the factor is unit 1's factor
                        // times the chosen unit's factor, e.g. pointer 2 with birim1 factor 1 and
                        // birim2 factor 12 gives 12. An unknown pointer falls back to unit 1.
                        if (row["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();

                        }
                        else if (row["bar_birimpntr"].ToString() == "2")
                        {
                            lblBirimAdi.Text = row["sto_birim2_ad"].ToString();
                            txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim2_katsayi"].ToString())).ToString();
                        }
                        else if (row["bar_birimpntr"].ToString() == "3")
                        {
                            lblBirimAdi.Text = row["sto_birim3_ad"].ToString();
                            txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim3_katsayi"].ToString())).ToString();
                        }
                        else if (row["bar_birimpntr"].ToString() == "4")
                        {
                            lblBirimAdi.Text = row["sto_birim4_ad"].ToString();
                            txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim4_katsayi"].ToString())).ToString();
                        }
                        else
                        {
                            lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();

                        }
                        // A factor of "0" becomes 1 so cevrim is never zero.
                        if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text);
                        sto_detay_takip = int.Parse(row["sto_detay_takip"].ToString());

                        // Untracked stock: the labels show on-hand quantity as of today in the
                        // source (K.D) and the target (H.D) warehouse, and parti and lot are
                        // emptied and disabled.
                        if (row["sto_detay_takip"].ToString() == "0")
                        {

                            double kaynakDepoMiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            double hedefDepoMiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilacakHedefDepo, DateTime.Today);
                            lblKaynakDepoMiktari.Text = "K.D: " + kaynakDepoMiktari;
                            lblHedefDepoMiktari.Text = "H.D: " + hedefDepoMiktari;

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
                            if (teraziden == true)
                            {
                                txtMiktar.Text = teraziMiktari.ToString();
                            }
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
                            if (Tipi == "BARKOD") {
                                if (row["bar_partikodu"].ToString() != "") {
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
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            if (teraziden == true)
                            {
                                txtMiktar.Text = teraziMiktari.ToString();
                            }
                            if (Tipi == "BARKOD") {
                                if (row["bar_partikodu"].ToString() != "") {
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
                            double depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            lblDepodakiMiktar.Text = depodakiMiktar.ToString();
                            double partiliMiktar = 0;
                            if (txtPartiKodu.Text != "")
                            {
                                partiliMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today.AddDays(1), txtPartiKodu.Text, Int32.Parse(txtLotNo.Text));
                            }
                            lblPartiliMiktar.Text = partiliMiktar.ToString();
                        }
                        else if (row["sto_detay_takip"].ToString() == "3")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            
                            WS.frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                            WS.frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                            WS.frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                            WS.frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;

                            frmTerminalSeriTopluGirisi f2 = new frmTerminalSeriTopluGirisi();
                            f2.ShowDialog();
                            txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                            Ekle();
                        }
                        else
                        {
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                    else
                    {
                        // Not found: the entry is cleared, the field used turns red, and users
                        // with stock card or supervisor rights may open the new stock form, which
                        // is shown modeless.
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
                        if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                        {
                            if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                frmTerminalYeniStok frmYeniStok = new frmTerminalYeniStok();
                                frmYeniStok.Show();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears only per-line state; document series, number, date and warehouses stay. When
        /// varsayilanAdresDepoNoOlsun is on, the addresses default to the warehouse numbers, so
        /// source 3 and target 7 give addresses "3" and "7".
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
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
            lblKaynakDepoMiktari.Text = "K.D:0";
            lblHedefDepoMiktari.Text = "H.D:0";
            txtUreticiKodu.Text = "";
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
                txtHedefAdresKodu.Text = islemYapilacakHedefDepo.ToString();
            }
            else {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
        }
        private void txtCevrim_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the quantity box posts the line through the same path as the add button.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                Ekle();
            }
        }
        /// <summary>
        /// Validates and posts one line. Each failed check colours the first wrong field, focuses
        /// it and stops, in this order: connection, distinct warehouses, series, number, found
        /// stock, address, quantity, tracking fields, unique label, stock on hand, remaining plan
        /// quantity. Only then is the line saved and placement records written.
        /// </summary>
        private void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {

                if (islemYapilanDepoNo == islemYapilacakHedefDepo)
                {
                    tabControl1.SelectedIndex = 0;
                    cmbHedefDepo.Focus();
                }
                else
                {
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
                    else if (stokBulundumu == false)
                    {
                        txtBarkod.BackColor = System.Drawing.Color.Red;
                        txtBarkod.Focus();

                    }
                    else if (txtStokKodu.Text == "")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.Red;
                        txtBarkod.Focus();
                    }
                    else if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text == "")
                    {
                        txtAdresKodu.BackColor = System.Drawing.Color.Red;
                        txtAdresKodu.Focus();
                    }
                    else
                    {

                        // adres degerleri kontrolleri
                        if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != 3)
                        {
                            if (txtAdresKodu.Text == "")
                            {
                                txtAdresKodu.BackColor = System.Drawing.Color.Red;
                                txtAdresKodu.Focus();
                                return;
                            }
                            if (txtAdresKodu.Text.ToUpper()!="X")
                            {
                                if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                                {
                                txtAdresKodu.BackColor = System.Drawing.Color.Red;
                                txtAdresKodu.Focus();
                                return;
                            }
                            }
                            txtAdresKodu.BackColor = System.Drawing.Color.LightGreen;
                            if (txtHedefAdresKodu.Text == "")
                            {
                                txtHedefAdresKodu.BackColor = System.Drawing.Color.Red;
                                txtHedefAdresKodu.Focus();
                                return;
                            }
                            if (ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilacakHedefDepo.ToString()) == false)
                            {
                                txtHedefAdresKodu.BackColor = System.Drawing.Color.Red;
                                txtHedefAdresKodu.Focus();
                                return;
                            }
                            // varsa
                            txtHedefAdresKodu.BackColor = System.Drawing.Color.LightGreen;
                        }

                        if (cmbKaynakDepo.SelectedIndex < 0)
                        {
                            cmbKaynakDepo.Focus();
                            return; //Depo Secmeden Stok Ekranina Erişemez
                        }


                        // An empty box number becomes 1, so the Int32.Parse calls for placement
                        // records always receive a number.
                        if (txtKoliNo.Text == "")
                        {
                            txtKoliNo.Text = "1";
                        }


                        if (txtMiktar.Text == "")
                        {
                            txtMiktar.BackColor = System.Drawing.Color.Red;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else
                        {
                            // The accepted quantity is greater than 0 and at most 99999999; a
                            // non-numeric entry makes double.Parse throw.
                            if (double.Parse(txtMiktar.Text) <= 0)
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
                                // Parti-only stock needs a parti; parti and lot stock needs both
                                // plus an existing parti/lot card for the stock.
                                if (sto_detay_takip == 1)
                                {
                                    if (txtPartiKodu.Text == "")
                                    {
                                        txtPartiKodu.BackColor = System.Drawing.Color.Red;
                                        txtPartiKodu.Focus();
                                        return;
                                    }
                                    else
                                    {
                                        txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
                                    }
                                }
                                else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                                {
                                    if (txtPartiKodu.Text == "")
                                    {
                                        txtPartiKodu.BackColor = System.Drawing.Color.Red;
                                        txtPartiKodu.Focus();
                                        return;
                                    }
                                    else if (txtLotNo.Text == "")
                                    {
                                        txtLotNo.BackColor = System.Drawing.Color.Red;
                                        txtLotNo.Focus();
                                        return;
                                    }
                                    else
                                    {
                                        if (ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, Int32.Parse(txtLotNo.Text)) == false)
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
                                }
                                else if (sto_detay_takip == 3)
                                {
                                    // Serial stock: while the shared serial list is empty the
                                    // entry dialog opens again; the loop ends when the read
                                    // quantity is non-zero, or the user chooses to give up, which
                                    // clears the line.
                                    while (true)
                                    {
                                        if (WS.Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                        {
                                            WS.frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                            frmTerminalSeriTopluGirisi f2 = new frmTerminalSeriTopluGirisi();
                                            f2.ShowDialog();
                                        }
                                        if (WS.Terminal_SeriListesi.okutulanMiktar != 0)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                            {
                                                EvrakBaslangicDegerleri();
                                                return;
                                            }
                                        }
                                    }
                                }
                                // A unique label is checked again against this document with
                                // direction "C" and the source address, and it must have a
                                // production record; a count of 0 stops the post.
                                if (uniqueEtiketMi)
                                {
                                    if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, "C", islemYapilanDepoNo.ToString(),txtAdresKodu.Text))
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

                                // MİKTAR NEGATİF KONTROLLERİ 
                                string stokKodu = "";
                                string partiKodu = "";
                                string seriNo = "";
                                string barkod = "";
                                string adresKodu = "";
                                int lotNo = 0;
                                double miktar = 0;

                                stokKodu = txtStokKodu.Text;
                                partiKodu = txtPartiKodu.Text;
                                seriNo = "";
                                barkod = txtBarkod.Text;
                                adresKodu = txtAdresKodu.Text;
                                // The text is put in comma decimal form before parsing, so "2.5"
                                // becomes "2,5" and reads as 2.5 where the culture uses a comma
                                // decimal separator.
                                miktar = double.Parse(txtMiktar.Text.Replace(".", ","));
                                if (txtLotNo.Text != "")
                                {
                                    lotNo = Int32.Parse(txtLotNo.Text);
                                }

                                // With address tracking, a unique label must sit in the source
                                // warehouse and the quantity may not exceed its address quantity:
                                // address quantity 10 and entry 12 is refused.
                                if (uniqueEtiketMi && frmTerminalGiris.dinamikDepoAktif)
                                {
                                    if (islemYapilanDepoNo.ToString() != etiketDepoNo)
                                    {
                                        MessageBox.Show("Okutulan Etiket Seçili Depoda Bulunmamaktadır.\nEtiketin bulundugu Depo:" + etiketDepoNo + " Adres:" + etiketAdresKodu);
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                        return;
                                    }
                                    double etiketDepodakiMiktar = 0.0;
                                    etiketDepodakiMiktar = double.Parse(etiketAdrestekiMiktar.Replace(".", ","));

                                    if (miktar > etiketDepodakiMiktar)
                                    {
                                        MessageBox.Show("Kaynak Adreste: " + etiketDepodakiMiktar + " kadar bulunmaktadır.");
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                        return;
                                    }
                                }

                                // Negative stock checks run only when the NEGATIFIZINDEPO
                                // parameter for the source warehouse comes back empty. With
                                // address tracking, untracked and parti/lot stock must also be
                                // covered at the source address; address "X" skips both the
                                // warehouse and the address comparison. Quantities are measured at
                                // the document date.
                                if ((frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == ""))
                                {
                                    double depoKontrolMiktar = 0;
                                    double adresKontrolMiktar = 0;
                               

                                    if (sto_detay_takip == 0)
                                    {
                                        depoKontrolMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, this.dtEvrakTarihi.Value);

                                        if (txtAdresKodu.Text.ToUpper() != "X")
                                        {
                                            if (miktar > depoKontrolMiktar)
                                            {
                                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                                return;
                                            }

                                            adresKontrolMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);

                                            if (miktar > adresKontrolMiktar)
                                            {
                                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                                return;
                                            }
                                        }
                                    }
                                    else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                                    {
                                        depoKontrolMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, Int32.Parse(Terminal_Islemler.degerBosIse(txtLotNo.Text, "0")));

                                        if (txtAdresKodu.Text.ToUpper() != "X")
                                        {

                                            if (miktar > depoKontrolMiktar)
                                            {
                                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                                return;
                                            }
                                            adresKontrolMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, Int32.Parse(Terminal_Islemler.degerBosIse(txtLotNo.Text, "0")), "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);

                                            if (miktar > adresKontrolMiktar)
                                            {
                                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                                return;
                                            }
                                        }
                                    }

                                    else
                                    {
                                        depoKontrolMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, this.dtEvrakTarihi.Value);

                                        if (txtAdresKodu.Text.ToUpper() != "X")
                                        {
                                            if (miktar > depoKontrolMiktar)
                                            {
                                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                                return;
                                            }
                                        }
                                    }
                                }
                                else if ((frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == ""))
                                { 
                                    double depoKontrolMiktar = 0;
                                    double adresKontrolMiktar = 0;
                               
                                    if (sto_detay_takip == 0)
                                    {
                                        depoKontrolMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, this.dtEvrakTarihi.Value);

                                        if (txtAdresKodu.Text.ToUpper() != "X")
                                        {
                                            if (miktar > depoKontrolMiktar)
                                            {
                                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                                return;
                                            }
                                        }
                                    }
                                    else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                                    {
                                        depoKontrolMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, Int32.Parse(Terminal_Islemler.degerBosIse(txtLotNo.Text, "0")));

                                        if (txtAdresKodu.Text.ToUpper() != "X")
                                        {

                                            if (miktar > depoKontrolMiktar)
                                            {
                                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                                return;
                                            }
                                        }
                                    }

                                    else
                                    {
                                        depoKontrolMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, this.dtEvrakTarihi.Value);

                                        if (txtAdresKodu.Text.ToUpper() != "X")
                                        {
                                            if (miktar > depoKontrolMiktar)
                                            {
                                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                                return;
                                            }
                                        }
                                    }

                                }




                                // The service returns the work order's remaining quantity for this
                                // stock as text in its first element. Below 0 means the stock is
                                // not in the plan and 0 means fully shipped, both clearing the
                                // line; a larger entry is refused. Example: remaining 6 and entry
                                // 8 is refused with "Kalan Miktar:6", entry 6 is saved.
                                string[] siparisMik = ws.UretimSiparisStokKalanMiktar(gelenIsEmriNo, gelenKaynakDepo, stokKodu);

                                if (double.Parse(siparisMik[0].Replace(".", ",")) < 0 )
                                {
                                    MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                                    EvrakBaslangicDegerleri();
                                }
                                else if (double.Parse(siparisMik[0].Replace(".", ",")) == 0)
                                {
                                    MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                                    EvrakBaslangicDegerleri();
                                }
                                else if (miktar > double.Parse(siparisMik[0].Replace(".", ",")))
                                {
                                    MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nKalan Miktar:" + siparisMik[0].ToString());
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                                else
                                {

                                    // The document reference is series and number joined, so
                                    // series "A" and number 15 give "A15".
                                    int evrakSirano = Int32.Parse(txtEvrakSira.Text);
                                    string belgeNo = txtEvrakSeri.Text + txtEvrakSira.Text;

                                    int evrakSatirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSirano, tip, cins, gelenEvrakTip, gelenNormalIade);
                                    string plasiyerKodu = "";
                                    string cariKodu = "";

                                    double fiyat = 0;
                                    // DEPOFIYAT selects the price: SATIS reads the sales price
                                    // with the arguments 1 and 1, ORTALAMA and any other value use
                                    // the average price in the source warehouse. tutar is quantity
                                    // times price, e.g. 4 × 2.5 = 10.
                                    string fiyatListesi = ws.parametreDegerOku("DEPOFIYAT", "-1");
                                    if (fiyatListesi == "ORTALAMA")
                                    {
                                        fiyat = ws.OrtalamaFiyat(stokKodu, islemYapilanDepoNo);
                                    }
                                    else if (fiyatListesi == "SATIS")
                                    {
                                        fiyat = ws.fn_StokSatisFiyati(stokKodu, 1, 1);

                                    }
                                    else
                                    {
                                        fiyat = ws.OrtalamaFiyat(stokKodu, islemYapilanDepoNo);
                                    }


                                    double tutar = miktar * fiyat;
                                    double iskonto1 = 0;
                                    double iskonto2 = 0;
                                    double iskonto3 = 0;
                                    double iskonto4 = 0;
                                    double iskonto5 = 0;
                                    double iskonto6 = 0;
                                    double vergiOrani = 0;
                                    string aciklama = "";
                                    string aciklama2 = "";
                                    string dovizIsmi = "TL";
                                    string sorumlulukMerkezi = "";
                                    int adresNo = 0;
                                    string siparisGuid = "0";
                                    string ssipGuid = "0";
                                    // One new GUID per line, sent with the movement line and with
                                    // its placement records.
                                    string DictGuid = System.Guid.NewGuid().ToString();
                                    // Saves the movement line with target and source warehouses,
                                    // parti, lot, work order and project in a single positional
                                    // call; the argument order must match the service signature.
                                    // The returned array's element 1 is "-1" when the save failed,
                                    // and elements 0 and 1 are passed on to the placement records.
                                    string[] kayitbilgileri = ws.StokHarKaydetIrsaliyeVeDATWithProject(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSirano,
                                            dtEvrakTarihi.Value, belgeNo, evrakSatirNo, dtEvrakTarihi.Value, plasiyerKodu, cariKodu, stokKodu, fiyat, miktar, 1, tutar, iskonto1, iskonto2, iskonto3, iskonto4, iskonto5, iskonto6, vergiOrani, 0,
                                            aciklama, aciklama2, islemYapilacakHedefDepo, islemYapilanDepoNo, dovizIsmi, 0, sorumlulukMerkezi, adresNo, siparisGuid, ssipGuid, partiKodu, lotNo, gelenDisTicaretTuru,seriNo,MiroliaTakipNoAna, DictGuid,tip,cins,gelenEvrakTip,gelenNormalIade,16,gelenIsEmriNo,gelenProjeKodu);
                                    string adrkod = txtHedefAdresKodu.Text;
                                    // With placement recording on, a successful save writes two
                                    // records with the same quantity: "G" into the incoming target
                                    // warehouse at the target address, then "C" out of the
                                    // incoming source warehouse at the source address. For serial
                                    // stock the first call is skipped by the short-circuit and the
                                    // loop below writes one pair per serial instead.
                                    if (frmTerminalGiris.adresYerlesimKaydet)
                                    {
                                        if (kayitbilgileri[1] != "-1")
                                        {

                                            string terminalNo = "";
                                            string kullaniciKodu = "";

                                            terminalNo = frmTerminalGiris.terminalNo;
                                            kullaniciKodu = frmTerminalGiris.kullaniciAdi;
                                            if (sto_detay_takip == 3 || ws.AdresYerlesimKaydet(terminalNo, kullaniciKodu, txtEvrakSeri.Text, evrakSirano, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, Int32.Parse(gelenHedefDepo), stokKodu, partiKodu, lotNo, seriNo, miktar, kayitbilgileri[1], kayitbilgileri[0], adrkod, barkod, MiroliaTakipNoAna,DictGuid,evrakTipi,"G",normalIade,1,Int32.Parse(txtKoliNo.Text),uniqueEtiketBarkodu) == true)
                                            {
                                               if(sto_detay_takip !=3) { 
                                                if (ws.AdresYerlesimKaydet(terminalNo, kullaniciKodu, txtEvrakSeri.Text, evrakSirano, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, Int32.Parse(gelenKaynakDepo), stokKodu, partiKodu, lotNo, seriNo, miktar, kayitbilgileri[1], kayitbilgileri[0], adresKodu, barkod, MiroliaTakipNoAna,DictGuid,evrakTipi, "C",normalIade,1,Int32.Parse(txtKoliNo.Text),uniqueEtiketBarkodu) == false)
                                                {
                                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                }
                                                }
                                                else if(sto_detay_takip == 3)
                                                {
                                                    // An empty serial list returns here, before the
                                                    // entry is cleared and the header locked.
                                                    if (WS.Terminal_SeriListesi.okutulanSeriler.Count == 0) { return; }
                                                    // Each serial gets a serial movement linked to the
                                                    // saved line, then a "G" and a "C" record of
                                                    // quantity 1 with a fresh upper-case DictGuid; the
                                                    // "C" record uses the address stored with that
                                                    // serial. Failures are reported one by one and the
                                                    // loop continues.
                                                    for (var i = 0; i < WS.Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                                    {
                                                        string seriKodu = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                                        DictGuid = System.Guid.NewGuid().ToString().ToUpper();
                                                        if (ws.SeriHareketAktarKaydet(stokKodu, seriKodu, kayitbilgileri[0].ToString(), "0") == false)
                                                        {
                                                            MessageBox.Show(seriKodu + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                        }

                                                        if (ws.AdresYerlesimKaydet(terminalNo, kullaniciKodu, txtEvrakSeri.Text, evrakSirano, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, Int32.Parse(gelenHedefDepo), stokKodu, partiKodu, lotNo, seriKodu, 1, kayitbilgileri[1], kayitbilgileri[0], adrkod, barkod, MiroliaTakipNoAna,DictGuid, evrakTipi, "G", normalIade, 1, Int32.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                                                        {
                                                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                        }

                                                        if (ws.AdresYerlesimKaydet(terminalNo, kullaniciKodu, txtEvrakSeri.Text, evrakSirano, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, Int32.Parse(gelenKaynakDepo), stokKodu, partiKodu, lotNo, seriKodu, 1, kayitbilgileri[1], kayitbilgileri[0],  WS.Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkod, MiroliaTakipNoAna, DictGuid, evrakTipi, "C", normalIade, 1, Int32.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                                                        {
                                                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                        }
                                                    }

                                                    for (var i = 0; i < WS.Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                                    {
                                                        Terminal_SeriListesi.stokKodu = "";
                                                        Terminal_SeriListesi.okutulanMiktar = 0;
                                                        Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                                                    }

                                                    // The shared serial list is emptied so the next
                                                    // serial stock starts with no serials.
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
                                    else if (kayitbilgileri[1] == "-1")
                                    {
                                        MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }
                                    // After the save attempt, whatever its outcome, the entry is
                                    // cleared and the header locked to the current warehouses and
                                    // date, so the following lines go to the same document.
                                    EvrakBaslangicDegerleri();
                                    EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), islemYapilacakHedefDepo.ToString(), dtEvrakTarihi.Value, tip, cins);
                                    txtBarkod.Focus();
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The add button and the Enter keys in quantity and target address all end in Ekle.
        /// </summary>
        private void btnEkle_Click(object sender, System.EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Parses the source warehouse from the text before ';' (a non-numeric prefix makes
        /// Int32.Parse throw), asks the service for its FIFO type and recomputes the series with
        /// the same precedence as Load. txtEvrakSeri_LostFocus then reads the last number,
        /// simulates Enter on the number box and so reaches btnYeniFis_Click, whose result is the
        /// number finally shown.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            string[] dizD = cmbKaynakDepo.Text.Split(';');
            string depoNo = dizD[0];
            islemYapilanDepoNo = Int32.Parse(depoNo);

            string depoFifoTipi = ws.depodaUgulanacakDepoTipiDAT(islemYapilanDepoNo.ToString());
            if (depoFifoTipi != "")
            {
                fifoVarmi = true;
                fifoTipi = depoFifoTipi;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }

            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }

            string sonSeriNo = "";
            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {
                sonSeriNo = "M" + frmTerminalGiris.terminalNo;
            }
            if (frmTerminalGiris.EVRAKSERIONEK != "")
            {
                sonSeriNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
            }
            else if (sonSeriNo == "")
            {
                sonSeriNo = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            }

            txtEvrakSeri.Text = sonSeriNo;
            txtEvrakSeri_LostFocus(sender, e);


        }

       

        /// <summary>
        /// Enter in the source address moves to the target address, where a second Enter posts the
        /// line.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                txtHedefAdresKodu.SelectAll();
                txtHedefAdresKodu.Focus();
            }
        }

        /// <summary>
        /// Enter in parti goes to quantity for parti-only stock and to lot for parti/lot stock;
        /// other modes keep the focus.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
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
        /// Enter in lot goes to quantity only for parti/lot stock.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (sto_detay_takip == 2)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        private void txtSeri_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (sto_detay_takip == 3)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Copies the selected line's values by sub-item index (0 RECno, 6 line number, 7 to 9
        /// guids, 3 quantity); the quantity text must parse as a float. A non-zero row ID enables
        /// quantity change and shows the delete control.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            for (int i = 0; i < lvListeUstBilgiEvrak.Items.Count; i++)
            {
                if (lvListeUstBilgiEvrak.Items[i].Selected == true)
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
                txtYeniMiktar.Text = secilenMiktar.ToString();
                btnMiktarDegistir.Enabled = true;
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// After confirmation, deletes the movement line by guid and, only if that works, lowers
        /// the linked order's delivered quantity by the line's quantity, deletes its extension and
        /// device rows, then its placement records by series, number, document type and line
        /// number. Only the first and the last result are reported. The quantity is sent with a dot
        /// decimal ("2,5" becomes "2.5"), and number and line number go in unquoted, so both must
        /// be numeric. The selection is reset in every case and the lines reloaded.
        /// </summary>
        private void pictureSatirSil_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlDegeri(secilenGuid) + "'") == true)
                {

                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE DEPOLAR_ARASI_SIPARISLER SET ssip_teslim_miktar=(ssip_teslim_miktar-(" + secilenMiktar.ToString().Replace(",",".") + ")) WHERE ssip_Guid='" + SqlDegeri(secilenSubeSiparisGuid) + "'");
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI_EK WHERE sthek_Guid='" + SqlDegeri(secilenSthEkGuid) + "'");
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlDegeri(secilenGuid) + "'" );

                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlDegeri(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + txtEvrakSira.Text + " AND EVRAKTIPI='" + SqlDegeri(evrakTipi) + "' AND SIRANO=" + secilenSatirNo) == true)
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

        /// <summary>
        /// Clears both search boxes; the result lists stay until the next search.
        /// </summary>
        private void btnCE_Click(object sender, System.EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        private void txtStokKoduArama_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                btnArama.Focus();
            }
        }

        /// <summary>
        /// A search needs a code or a name; otherwise both boxes turn red. Results come from table
        /// STOKARAMA with columns code, name and tracking mode, and sub-item 2 decides later
        /// whether a parti/lot list is needed. The parti/lot list is emptied and inputPanel1 turned
        /// off.
        /// </summary>
        private void btnArama_Click(object sender, System.EventArgs e)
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
                System.Data.DataTable dt = ds.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (dt == null) { return; }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    if (row.RowState == DataRowState.Deleted) continue;
                    System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(row["sto_kod"].ToString());
                    item.SubItems.Add(row["sto_isim"].ToString());
                    item.SubItems.Add(row["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(item);
                }
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }

            }
        }
        /// <summary>
        /// Parti or parti/lot stock loads its parti/lot list so one can be picked; untracked and
        /// serial stock show the continue button at once.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, System.EventArgs e)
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
                    break;
                }
            }
        }

        /// <summary>
        /// Lists the stock's parti/lot cards in the source warehouse with the expiry date as
        /// dd-MM-yyyy; sub-items 0 and 1 are read back as parti and lot.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            System.Data.DataTable dt = ds.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            if (dt == null) { return; }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(row["pl_partikodu"].ToString());
                item.SubItems.Add(row["pl_lotno"].ToString());
                item.SubItems.Add(String.Format("{0:dd-MM-yyyy}", row["pl_son_kullanim_tar"]));
                lvPartiLot.Items.Add(item);
            }
        }

        /// <summary>
        /// Shows continue once either a parti or a lot is known; both values stay set until
        /// btnDevam_Click clears them.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, System.EventArgs e)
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
        /// Clears the entry, runs the full stock code lookup through a simulated Enter (which may
        /// itself open pickers or post), switches to entry, then overwrites parti and lot with the
        /// search selection: lot "0" for parti-only stock. The selection is cleared afterwards
        /// whether or not a stock was chosen.
        /// </summary>
        private void btnDevam_Click(object sender, System.EventArgs e)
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
        /// Enter with a series moves on to the number box; an empty series keeps the focus.
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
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
        /// Enter with a number calls btnYeniFis_Click, which puts the service's last number back
        /// into this box and unlocks the header.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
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

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns inputPanel1 on when these boxes gain focus, if it is off.
        /// </summary>
        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
                inputPanel1.Enabled = true;
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
                inputPanel1.Enabled = true;
        }

        /// <summary>
        /// Only the two codes used in the title and queries are reset; every other static value
        /// survives for the next form.
        /// </summary>
        private void frmTerminalKontrolluDepolarArasiSevkUretim_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// An empty series keeps the focus. Otherwise the number becomes the last waybill number
        /// for the series, type, kind, normal/return code and document type, and the simulated
        /// Enter then passes it through btnYeniFis_Click.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
                return;
            }
            txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
            txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            
        }

        /// <summary>
        /// Opens the label print form modally for users with label or supervisor rights.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frm2 = new frmTerminalEtiketBasim();
                frm2.ShowDialog();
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
        /// Parses the target warehouse from the text before ';' and, when addresses default to
        /// warehouse numbers, fills the target address with it.
        /// </summary>
        private void cmbDepoGonderecek_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            string[] dizD = cmbHedefDepo.Text.Split(';');
            string depoNo = dizD[0];
            islemYapilacakHedefDepo = Int32.Parse(depoNo);

            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtHedefAdresKodu.Text = islemYapilacakHedefDepo.ToString();
            }

        }
        /// <summary>
        /// Needs a found stock; with address tracking the address list is loaded for that stock and
        /// tab 5 opened, otherwise a message explains that the mode is off.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (stokBulundumu == false)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif == true && stokBulundumu == true)
            {
                txtDinamikDepoStokKodu.Text = txtStokKodu.Text;
                txtDinamikDepoAdresKodu.Text = "";
                txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 5;
                return;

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

        /// <summary>
        /// Opens the stock location dialog for the selected stock, parti and lot in the source
        /// warehouse through its statics; an empty lot is sent as 0.
        /// </summary>
        private void btnDinamikDepodaGoster2_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu == "")
            {
                MessageBox.Show("Ürün seçiniz!");
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif == true && secilenStokKodu != "")
            {

                WS.DinamikDepo.frmTerminalStokNerede.gelenStokKodu = secilenStokKodu;
                WS.DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = secilenPartiKodu;
                WS.DinamikDepo.frmTerminalStokNerede.gelenLotNo = Int32.Parse(Terminal_Islemler.degerBosIse(secilenLotNo, "0"));
                WS.DinamikDepo.frmTerminalStokNerede.gelenSeriNumarasi = "";
                WS.DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                WS.DinamikDepo.frmTerminalStokNerede frmTerminalAdresNerede = new WS.DinamikDepo.frmTerminalStokNerede();
                frmTerminalAdresNerede.ShowDialog();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An address that exists in the source warehouse lists what it holds and moves the focus
        /// to the entry's source address box; an unknown address keeps it selected for retyping.
        /// </summary>
        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoAdresKodu.Text == "")
                {
                    txtDinamikDepoAdresKodu.Focus();
                }
                else
                {
                    // Var mi yok mu sorgusu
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
        /// A non-empty stock code lists the addresses holding it in the source warehouse and moves
        /// the focus to the entry's source address box.
        /// </summary>
        private void txtDinamikDepoStokKodu_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoStokKodu.Text == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                }
                else
                {
                    // Var mi yok mu sorgusu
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
        /// Lists parti, lot, expiry (dd-MM-yyyy), address, quantity and unique barcode for one
        /// address; an empty lot box is set to "0" first. Sub-items 0, 1, 3 and 5 are read back by
        /// lvListeAdres_SelectedIndexChanged.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            DataSet ds = new DataSet();
            if (txtLotNo.Text == "") txtLotNo.Text = "0";

            ds = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());


            System.Data.DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null) { return; }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(row["PARTIKODU"].ToString());
                item.SubItems.Add(row["LOTNO"].ToString());
                item.SubItems.Add(String.Format("{0:dd-MM-yyyy}", row["SKT"]));
                item.SubItems.Add(row["ADRESKODU"].ToString());
                item.SubItems.Add(row["AdrestekiMiktar"].ToString());
                item.SubItems.Add(row["BARKODTEK"].ToString());
                lvListeAdres.Items.Add(item);
            }
        }
        /// <summary>
        /// Same columns as AdrestekiMiktarlariListele, but rows are the addresses where the stock
        /// code is found.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet ds = new DataSet();
            if (txtLotNo.Text == "") txtLotNo.Text = "0";

            ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());


            System.Data.DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null) { return; }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(row["PARTIKODU"].ToString());
                item.SubItems.Add(row["LOTNO"].ToString());
                item.SubItems.Add(String.Format("{0:dd-MM-yyyy}", row["SKT"]));
                item.SubItems.Add(row["ADRESKODU"].ToString());
                item.SubItems.Add(row["AdrestekiMiktar"].ToString());
                item.SubItems.Add(row["BARKODTEK"].ToString());
                lvListeAdres.Items.Add(item);
            }
        }

        /// <summary>
        /// Toggles inputPanel1 on and off.
        /// </summary>
        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
                inputPanel1.Enabled = false;
            else
                inputPanel1.Enabled = true;
        }

        /// <summary>
        /// Takes the stock code from sub-item 1 of the plan row, clears parti and sets lot "0", and
        /// shows the address button for a non-empty code.
        /// </summary>
        private void lvListeUstBilgiKontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeUstBilgiKontrol.Items.Count; i++)
            {
                if (lvListeUstBilgiKontrol.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeUstBilgiKontrol.Items[i].SubItems[1].Text;
                    secilenPartiKodu = "";
                    secilenLotNo = "0";
                    break;
                }
            }
            if (secilenStokKodu != "" )
            {
                btnDinamikDepodaGosterKontrol.Visible = true;
            }


        }

        /// <summary>
        /// The button is hidden while the address lookup runs and shown again afterwards, after tab
        /// 5 has been selected.
        /// </summary>
        private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            txtDinamikDepoAdresKodu.Text = "";
            txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
            tabControl1.SelectedIndex = 5;
            btnDinamikDepodaGosterKontrol.Visible = true;
        }

        /// <summary>
        /// A selected address row copies the stock code into the entry field right away and keeps
        /// parti, lot, address and unique barcode for the continue button, which is shown whether
        /// or not a parti was found.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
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
                    secilenStokKodu = txtDinamikDepoStokKodu.Text;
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

        /// <summary>
        /// With a unique barcode, the address is set and the barcode lookup repeated; otherwise the
        /// lookup runs by the stock code. Parti and lot from the row are written after the lookup,
        /// so they replace what it filled, unless the lookup already posted the line through a FIFO
        /// or serial path.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {
            if (secilenBarkodTek != "")
            {
                txtAdresKodu.Text = secilenAdesKodu;
                txtBarkod.Text = secilenBarkodTek;
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));


                txtPartiKodu.Text = secilenPartiKodu;
                txtLotNo.Text = secilenLotNo;
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else if (txtDinamikDepoStokKodu.Text != "")
            {
                txtAdresKodu.Text = secilenAdesKodu;
                txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));


                txtPartiKodu.Text = secilenPartiKodu;
                txtLotNo.Text = secilenLotNo;
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            secilenBarkodTek = "";

        }

        /// <summary>
        /// Enter in the target address posts the line.
        /// </summary>
        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Opens the new stock form modeless for users with stock card or supervisor rights.
        /// </summary>
        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok frmYeniStok = new frmTerminalYeniStok();
                frmYeniStok.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        /// <summary>
        /// Needs a selected line and a non-zero new quantity. After confirmation the line quantity
        /// is updated, and the difference old − new is subtracted from the linked order's delivered
        /// quantity: old 10 and new 7 lower it by 3, new 12 raises it by 2. The placement records
        /// then get the new quantity. The selection is reset and the lines reloaded in every case.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (secilenGuid == "") return;
            if (txtYeniMiktar.Text == "") return;
            if (float.Parse(txtYeniMiktar.Text) == 0) return;
            if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + SqlDegeri(txtYeniMiktar.Text.ToString().Replace(",", ".")) + "' WHERE sth_Guid='" + SqlDegeri(secilenGuid) + "'") == true)
            {
                    float yeniMiktar = float.Parse(txtYeniMiktar.Text);
                    float fark = secilenMiktar - yeniMiktar;
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE DEPOLAR_ARASI_SIPARISLER SET ssip_teslim_miktar=(ssip_teslim_miktar-(" + fark.ToString().Replace(",",".") + ")) WHERE ssip_Guid='" + SqlDegeri(secilenSubeSiparisGuid) + "'");

                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + yeniMiktar.ToString().Replace(",", ".") + "' WHERE EVRAKSERI='" + SqlDegeri(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + txtEvrakSira.Text + " AND EVRAKTIPI='" + SqlDegeri(evrakTipi) + "' AND SIRANO=" + secilenSatirNo) == true)
                {
                    MessageBox.Show("Satır güncellendi");
                }
                else
                {
                    MessageBox.Show("Adres satır güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }

            }
            else
            {
                MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenMiktar = 0;
            secilenGuid = "";
            secilenSthEkGuid = "";
            secilenSubeSiparisGuid = "";
            secilenMiktar = 0;
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
        }

        private void btnSiparisNerede_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs a printer, a label type and at least one line on the document. It records a print
        /// request with series and number given twice and the document date three times; the number
        /// must be an integer.
        /// </summary>
        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "")
            {
                return;
            }

            if(lvListeUstBilgiEvrak.Items.Count > 0)
            {
                string yazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string dosyaadi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();

                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, txtEvrakSeri.Text, Int32.Parse(txtEvrakSira.Text), dtEvrakTarihi.Value,
                    dtEvrakTarihi.Value, dtEvrakTarihi.Value, txtEvrakSeri.Text, Int32.Parse(txtEvrakSira.Text), 1, dosyaadi, yazici, 1);
                MessageBox.Show("Yazıcıya Gönderildi");
            }
            else
            {
                MessageBox.Show("Evrak Bulunamadı!");
            }
        }

        /// <summary>
        /// Passes series, number and the fixed codes 2, 2 and 16 to the notes form through its
        /// statics, then opens it modally.
        /// </summary>
        private void btnAciklamalar_Click(object sender, EventArgs e)
        {
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSeri = txtEvrakSeri.Text;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSira = txtEvrakSira.Text;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_hareket_tip = 2;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_evr_tip = 2;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_dosyano = 16;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama frmAciklama = new WS.EvrakAciklamalari.frmTerminalEvrakAcikalama();
            frmAciklama.ShowDialog();
        }

        /// <summary>
        /// Sets sth_kilitli to 1 on every line of this document for users with lock or supervisor
        /// rights; from then on EvrakKilitKontrolIslemleri sends users back to tab 0 for it. A
        /// failed update shows no message.
        /// </summary>
        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlDegeri(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlDegeri(txtEvrakSira.Text) + "'"))
                {
                    MessageBox.Show("Evrak Kilitlenmiştir");
                }
            }
            else
            {
                MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
            }
        }
    }
}
