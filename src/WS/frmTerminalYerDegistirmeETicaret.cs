/*
 * Runs a handheld-terminal form that moves stock from one warehouse address to another under a
 * document identified by series and sequence number. Each move is saved through the web service
 * proxy ws as two rows: an outgoing row at the source address and an incoming row at the target
 * address. The Fiş tab sets series, sequence, date and depot, and cmbDepo's handler keeps
 * islemYapilanDepoNo, which the stock, address and save calls use, in step with the chosen depot.
 * A move is built on the İşlem tab from a barcode, a stock code, the Arama tab or the Adres tab,
 * then committed by Ekle; on the Hızlı tab, StokBilgileriniYukleHizli and EkleHizli commit each
 * scanned barcode at once with quantity 1. The fields stokBulundumu, cevrim, sto_detay_takip and
 * sto_bedenli_takip carry the last looked-up stock into the save methods, so a lookup has to run
 * before a save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using System.Management;

namespace WS
{
    public partial class frmTerminalYerDegistirmeETicaret : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so they can be set before an instance exists. Load copies gelenTip and gelenCins
        /// into tip and cins, and txtEvrakSeri_LostFocus passes these four values to the
        /// last-number query. The Closed handler puts gelenTip and gelenCins back to -1.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        public static string evrakTipi = "";
        /// <summary>
        /// Passed unchanged as an argument to each save call in Ekle and EkleHizli.
        /// </summary>
        public static string normalIade = "";
        public static string girisCikisTipi = "";

        public frmTerminalYerDegistirmeETicaret()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every tab change and requires the header first. With an empty sequence number it
        /// forces the Fiş tab back, and with no depot selected it only moves focus to the depot
        /// box. Otherwise it prepares the chosen tab: index 1 (İşlem) focuses the barcode box, 2
        /// (Liste) reloads the document rows from the server, and 3 (Arama) focuses the search code
        /// box. Indexes 4 and 5 need nothing here.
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

        /// <summary>
        /// Sets the form up in order. The connectivity test comes first so that nothing below calls
        /// the service when it is unreachable. ws.Url is assigned before the first service call,
        /// SonEvrakNoAdresYerlesim. DepolariYukle selects a depot, which through
        /// cmbDepo_SelectedIndexChanged sets islemYapilanDepoNo, before EvrakDetayYukle loads rows.
        /// </summary>
        private void frmTerminalYerDegistirmeETicaret_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            // Generated once per form instance. The same value is sent as MiroliaTakipNoAna with
            // every row saved from this instance, while each single move gets its own
            // MiroliaTakipNo.
            if (MiroliaTakipNoAna == "")
            {
                MiroliaTakipNoAna = System.Guid.NewGuid().ToString();
            }

            // The label printing button is enabled only for users with label-print or supervisor
            // permission; its click handler checks the same permissions again.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }

            yeniEvrakmi = true;

            // The source address box is usable only in dynamic depot mode. Ekle validates the
            // source address only in that mode, so with the mode off the outgoing rows are saved
            // with the empty text of this disabled box.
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

            tip = gelenTip;
            cins = gelenCins;

            // The series is fixed to "AY", the sequence is set to the number the service returns
            // for that series, and the date starts as today.
            txtEvrakSeri.Text = "AY";
            int uzak = ws.SonEvrakNoAdresYerlesim(txtEvrakSeri.Text);
            txtEvrakSira.Text = uzak.ToString();
            dtEvrakTarihi.Value = DateTime.Today;

            DepolariYukle();
            EvrakDetayYukle();

            // Unlocks the header last because EvrakDetayYukle, just above, locks it whenever the
            // loaded document already has rows.
            EvrakUstBilgiKilitAc();

            txtEvrakSeri.Focus();
        }

        /// <summary>
        /// Re-enables the four header controls; it is called on load and whenever btnYeniFis_Click
        /// fetches a document number.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;

        }

        /// <summary>
        /// Selects the first depot item whose text contains depoNo followed by ';'. Items have the
        /// form "no;name", so depoNo "3" looks for "3;". Changing the selection raises
        /// cmbDepo_SelectedIndexChanged, which updates islemYapilanDepoNo. The method then sets the
        /// date and disables the header controls until EvrakUstBilgiKilitAc runs again.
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

            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;

        }

        /// <summary>
        /// Fetches the rows of the current series and sequence and rebuilds the Liste view. Columns
        /// are ID, STOKKODU, sto_isim, MIKTAR, PARTIKODU, LOTNO and SIRANO, in that order.
        /// lvListeUstBilgi_SelectedIndexChanged reads ID at index 0 and SIRANO at index 6, so the
        /// two must change together.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet n_ds = new DataSet();
            n_ds = ws.AdresYerDegistirmeGetir(txtEvrakSeri.Text, txtEvrakSira.Text);
            DataTable n_dt = n_ds.Tables[0];
            lvListeUstBilgi.Items.Clear();

            string gelenDepoNo = "";
            DateTime gelenTarih = DateTime.Today;
            if (n_dt == null) return;
            for (int i = 0; i < n_dt.Rows.Count; i++)
            {
                DataRow n_row = n_dt.Rows[i];
                if (n_row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lst = new ListViewItem(n_row["ID"].ToString());

                    lst.SubItems.Add(n_row["STOKKODU"].ToString());
                    lst.SubItems.Add(n_row["sto_isim"].ToString());

                    // Each non-deleted row locks the header again with that row's DEPONO and
                    // TARIH. A document without rows leaves the header as it was.
                    gelenDepoNo = n_row["DEPONO"].ToString();
                    // TARIH is parsed with the current culture's date rules.
                    gelenTarih = DateTime.Parse(n_row["TARIH"].ToString());
                    EvrakUstBilgiKilitle(gelenDepoNo, gelenTarih, tip, cins);

                    lst.SubItems.Add(n_row["MIKTAR"].ToString());
                    lst.SubItems.Add(n_row["PARTIKODU"].ToString());
                    lst.SubItems.Add(n_row["LOTNO"].ToString());
                    lst.SubItems.Add(n_row["SIRANO"].ToString());
                    lvListeUstBilgi.Items.Add(lst);
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Fills the depot combo from the dep_dizi text of the cached Terminal_Depolar.depolistesi
        /// entries. It then selects the first entry that contains the user's default depot number
        /// followed by ';', or the first item when none matches. The selection raises
        /// cmbDepo_SelectedIndexChanged, which parses the depot number.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();

            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            for (int j = 0; j < cmbDepo.Items.Count; j++)
            {
                if (cmbDepo.Items[j].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = j;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }   

        /// <summary>
        /// Uses the same selection logic as DepolariYukle but builds the items from the service's
        /// DEPOLAR table as dep_no;dep_adi. For example, dep_no 2 gives an item starting "2;",
        /// which is the shape cmbDepo_SelectedIndexChanged splits.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet n_ds = new DataSet();
            n_ds = ws.DepoListesi();
            DataTable n_dt = n_ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            if (n_dt == null) return;
            for (int i = 0; i < n_dt.Rows.Count; i++)
            {
                DataRow n_row = n_dt.Rows[i];
                if (n_row.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(n_row["dep_no"].ToString() + ";" + n_row["dep_adi"].ToString());
                }
            }

            for (int j = 0; j < cmbDepo.Items.Count; j++)
            {
                if (cmbDepo.Items[j].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = j;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }   
   
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Moves to the previous sequence number and loads its rows, which may lock the header.
        /// From 0 the decrement gives -1, and the next line turns that into 1.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int x = 0;
            x = int.Parse(txtEvrakSira.Text);
            x--;
            if (x < 0) x = 1;
            txtEvrakSira.Text = x.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Shows the service's last number for the current series as the sequence and unlocks the
        /// header. The Liste view is not reloaded here; that happens when the Liste tab is opened
        /// or the sequence box loses focus.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int sonEvrak = ws.SonEvrakNoAdresYerlesim(txtEvrakSeri.Text);
            txtEvrakSira.Text = sonEvrak.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Moves to the next sequence number and loads its rows; there is no upper bound here.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int x = 0;
            x = int.Parse(txtEvrakSira.Text);
            x++;
            txtEvrakSira.Text = x.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Takes focus back while the sequence box is empty. Otherwise it reloads the rows for the
        /// typed number, which locks the header if that document already has rows.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text=="")
            {
                txtEvrakSira.Focus();
                return;
            }
            else EvrakDetayYukle();
        }

        /// <summary>
        /// Only Enter acts. A non-empty value is looked up as a barcode, and an empty one keeps
        /// focus.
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
        /// Enter looks the text up as a stock code. It then reuses the Adres tab's Enter handler
        /// with the same Enter event: the lookup has copied the code into txtDinamikDepoStokKodu,
        /// so that handler lists the addresses holding this stock. When the stock was found, the
        /// Adres tab (index 4) is shown so a source address can be picked.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                    txtDinamikDepoStokKodu_KeyDown_1(sender, e);
                    if (stokBulundumu)
                    {
                        tabControl1.SelectedIndex = 4;
                    }
                }
                else
                {
                    txtStokKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Looks a stock up by barcode or by stock code and loads the first returned row into the
        /// İşlem tab and the shared stock fields. A barcode uses BarkodtanStokGetir, which also
        /// takes the depot, and reads table BARKOD_TANIMLARI; a stock code uses StokGetir and reads
        /// STOKLAR. It sets stokBulundumu, which Ekle requires. When nothing matches, it resets the
        /// entry fields through EvrakBaslangicDegerleri and marks the searched box red.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            if (Tipi == "") return;
            // Cleared before any lookup, so a failed lookup does not leave the previous stock
            // marked as found.
            stokBulundumu = false;

            bool teraziBarkoduOkutuldu = false;
            double miktarTeraziden = 0;
            string okunanStokKodu = "";

            // Handles scale barcodes, but only when frmTerminalGiris.teraziBarkoduUygulamasiVarmi
            // is set. A 13-character value starting with 20 to 29 is split into a 7-character code
            // and a 5-digit weight in thousandths. For example, 2012345012507 gives code 2012345
            // and 01250, so 1250 / 1000 = 1.25 goes into txtMiktar and the code is then searched
            // as a barcode. Values with these prefixes and any other length pass through
            // unchanged.
            if (StokKoduYadaBarkodu.Length >= 2 && (StokKoduYadaBarkodu.Substring(0, 2) == "20" || StokKoduYadaBarkodu.Substring(0, 2) == "21" || StokKoduYadaBarkodu.Substring(0, 2) == "22" || StokKoduYadaBarkodu.Substring(0, 2) == "23"
                || StokKoduYadaBarkodu.Substring(0, 2) == "24" || StokKoduYadaBarkodu.Substring(0, 2) == "25" || StokKoduYadaBarkodu.Substring(0, 2) == "26" || StokKoduYadaBarkodu.Substring(0, 2) == "27"
                || StokKoduYadaBarkodu.Substring(0, 2) == "28" || StokKoduYadaBarkodu.Substring(0, 2) == "29") && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
            {
                if (StokKoduYadaBarkodu.Length == 13)
                {
                    teraziBarkoduOkutuldu = true;
                    okunanStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                    miktarTeraziden = (double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000);
                    // With the format "###.###", 1.25 shows as "1.25", 2 shows as "2" and 0.5
                    // shows as ".5". The decimal separator follows the current culture.
                    txtMiktar.Text = string.Format("{0:###.###}", miktarTeraziden);

                    Tipi = "BARKOD";
                    StokKoduYadaBarkodu = okunanStokKodu;
                }
            }

            DataSet n_ds = new DataSet();

            if (Tipi == "BARKOD")
            {
                n_ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
            }
            else
            {
                n_ds = ws.StokGetir(StokKoduYadaBarkodu);
            }

            DataTable n_dt = new DataTable();
            if (Tipi == "BARKOD")
            {
                n_dt = n_ds.Tables["BARKOD_TANIMLARI"];
            }
            else
            {
                n_dt = n_ds.Tables["STOKLAR"];
            }

            

            if (n_dt.Rows.Count > 0)
            {
                DataRow n_row = n_dt.Rows[0];
                if (Tipi == "BARKOD")
                {
                    // The green background shows which box produced the match.
                    txtBarkod.BackColor = Color.LightGreen;
                }
                else
                {
                    txtStokKodu.BackColor = Color.LightGreen;
                }
                if (n_row.RowState != DataRowState.Deleted)
                {

                    stokBulundumu = true;
                    txtStokKodu.Text = n_row["sto_kod"].ToString();
                    txtStokAdi.Text = n_row["sto_isim"].ToString();
                    txtDinamikDepoStokKodu.Text = txtStokKodu.Text;
                    
                    // The unit pointer bar_birimpntr picks the unit name and the conversion factor
                    // to the base unit. Unit 1 uses sto_birim1_katsayi alone, units 2 to 4
                    // multiply it by their own factor, and any other value falls back to unit 1.
                    // For example, pointer 2 with factors 1 and 12 gives 1 * 12 = 12.
                    if (n_row["bar_birimpntr"].ToString() == "1")
                    {
                        lblBirimAdi.Text = n_row["sto_birim1_ad"].ToString();
                        txtCevrim.Text = float.Parse(n_row["sto_birim1_katsayi"].ToString()).ToString();
                    }
                    else if (n_row["bar_birimpntr"].ToString() == "2")
                    {
                        lblBirimAdi.Text = n_row["sto_birim2_ad"].ToString();
                        txtCevrim.Text = (float.Parse(n_row["sto_birim1_katsayi"].ToString()) * float.Parse(n_row["sto_birim2_katsayi"].ToString())).ToString();
                    }
                    else if (n_row["bar_birimpntr"].ToString() == "3")
                    {
                        lblBirimAdi.Text = n_row["sto_birim3_ad"].ToString();
                        txtCevrim.Text = (float.Parse(n_row["sto_birim1_katsayi"].ToString()) * float.Parse(n_row["sto_birim3_katsayi"].ToString())).ToString();
                    }
                    else if (n_row["bar_birimpntr"].ToString() == "4")
                    {
                        lblBirimAdi.Text = n_row["sto_birim4_ad"].ToString();
                        txtCevrim.Text = (float.Parse(n_row["sto_birim1_katsayi"].ToString()) * float.Parse(n_row["sto_birim4_katsayi"].ToString())).ToString();
                    }
                    else
                    {
                        lblBirimAdi.Text = n_row["sto_birim1_ad"].ToString();
                        txtCevrim.Text = float.Parse(n_row["sto_birim1_katsayi"].ToString()).ToString();
                    }
                    // A factor of exactly "0" is replaced by 1 before it is parsed into cevrim, so
                    // cevrim does not become 0 that way.
                    if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                    cevrim = float.Parse(txtCevrim.Text);
                    sto_detay_takip = int.Parse(n_row["sto_detay_takip"].ToString());

                    // Only stocks with detail tracking 0 go on to quantity entry. Any other value
                    // shows a message, while stokBulundumu stays true and the stock fields stay
                    // filled.
                    if (n_row["sto_detay_takip"].ToString() == "0")
                    {
                        // When the yerDegistirmeMiktar setting is on, the depot's quantity as of
                        // today is shown in a message before entry.
                        if (frmTerminalGiris.yerDegistirmeMiktar)
                        {
                            double miktarharda = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            MessageBox.Show("Bu Ürün deponuzda : " + miktarharda + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                        }

                        // The sized-item flag is upper-cased so that both "1" and "True" match.
                        // For sized stocks, the size code, the model text from the barcode's
                        // bar_bedenpntr and the size number are filled and their boxes locked.
                        // Ekle picks its save call by whether sto_bedenli_takip is empty, not by
                        // its value.
                        sto_bedenli_takip = n_row["sto_bedenli_takip"].ToString().ToUpper();
                        if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")
                        {
                            txtBedenKodu.Text = n_row["sto_beden_kodu"].ToString();
                            txtModelKodu.Text = ws.BedenKirilimAciklama(n_row["sto_beden_kodu"].ToString(), n_row["bar_bedenpntr"].ToString());
                            txtBedenNumarasi.Text = n_row["bar_bedenpntr"].ToString();
                            txtBedenAdi.Text = ws.BedenAdiNe(n_row["sto_beden_kodu"].ToString());
                            txtBedenKodu.Enabled = false;
                            txtModelKodu.Enabled = false;
                            txtBedenNumarasi.Enabled = false;
                        }

                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                    }
                }
            }
            else
            {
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

        /// <summary>
        /// Quick-mode counterpart of StokBilgileriniYukle for the Hızlı tab. It does the same
        /// lookup and unit handling without scale-barcode parsing. Instead of waiting for a
        /// quantity, it sets the quantity to 1 and saves one move at once through EkleHizli, using
        /// the quick source and target addresses.
        /// </summary>
        private void StokBilgileriniYukleHizli(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            if (Tipi == "") return;
            stokBulundumu = false;
            
            DataSet n_ds = new DataSet();

            if (Tipi == "BARKOD")
            {
                n_ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
            }
            else
            {
                n_ds = ws.StokGetir(StokKoduYadaBarkodu);
            }

            DataTable n_dt = new DataTable();
            if (Tipi == "BARKOD")
            {
                n_dt = n_ds.Tables["BARKOD_TANIMLARI"];
            }
            else
            {
                n_dt = n_ds.Tables["STOKLAR"];
            }

            

            if (n_dt.Rows.Count > 0)
            {
                DataRow n_row = n_dt.Rows[0];
                if (Tipi == "BARKOD")
                {
                    txtHizliBarkod.BackColor = Color.LightGreen;
                }

                if (n_row.RowState != DataRowState.Deleted)
                {
                    // The name goes to the quick tab's label. The code is also written into the
                    // İşlem tab's txtStokKodu, because EkleHizli reads the stock code from there.
                    stokBulundumu = true;
                    txtStokKodu.Text = n_row["sto_kod"].ToString();
                    lblHizliStokAdi.Text = n_row["sto_isim"].ToString();

                    stokBulundumu = true;
                    txtStokKodu.Text = n_row["sto_kod"].ToString();
                    txtStokAdi.Text = n_row["sto_isim"].ToString();
                    txtDinamikDepoStokKodu.Text = txtStokKodu.Text;

                    if (n_row["bar_birimpntr"].ToString() == "1")
                    {
                        lblBirimAdi.Text = n_row["sto_birim1_ad"].ToString();
                        txtCevrim.Text = float.Parse(n_row["sto_birim1_katsayi"].ToString()).ToString();
                    }
                    else if (n_row["bar_birimpntr"].ToString() == "2")
                    {
                        lblBirimAdi.Text = n_row["sto_birim2_ad"].ToString();
                        txtCevrim.Text = (float.Parse(n_row["sto_birim1_katsayi"].ToString()) * float.Parse(n_row["sto_birim2_katsayi"].ToString())).ToString();
                    }
                    else if (n_row["bar_birimpntr"].ToString() == "3")
                    {
                        lblBirimAdi.Text = n_row["sto_birim3_ad"].ToString();
                        txtCevrim.Text = (float.Parse(n_row["sto_birim1_katsayi"].ToString()) * float.Parse(n_row["sto_birim3_katsayi"].ToString())).ToString();
                    }
                    else if (n_row["bar_birimpntr"].ToString() == "4")
                    {
                        lblBirimAdi.Text = n_row["sto_birim4_ad"].ToString();
                        txtCevrim.Text = (float.Parse(n_row["sto_birim1_katsayi"].ToString()) * float.Parse(n_row["sto_birim4_katsayi"].ToString())).ToString();
                    }
                    else
                    {
                        lblBirimAdi.Text = n_row["sto_birim1_ad"].ToString();
                        txtCevrim.Text = float.Parse(n_row["sto_birim1_katsayi"].ToString()).ToString();
                    }
                    if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                    cevrim = float.Parse(txtCevrim.Text);
                    sto_detay_takip = int.Parse(n_row["sto_detay_takip"].ToString());

                    if (n_row["sto_detay_takip"].ToString() == "0")
                    {
                        if (frmTerminalGiris.yerDegistirmeMiktar)
                        {
                            double miktarharda = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            MessageBox.Show("Bu Ürün deponuzda : " + miktarharda + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                        }

                        sto_bedenli_takip = n_row["sto_bedenli_takip"].ToString().ToUpper();
                        if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")
                        {
                            txtBedenKodu.Text = n_row["sto_beden_kodu"].ToString();
                            txtModelKodu.Text = ws.BedenKirilimAciklama(n_row["sto_beden_kodu"].ToString(), n_row["bar_bedenpntr"].ToString());
                            txtBedenNumarasi.Text = n_row["bar_bedenpntr"].ToString();
                            txtBedenAdi.Text = ws.BedenAdiNe(n_row["sto_beden_kodu"].ToString());
                            txtBedenKodu.Enabled = false;
                            txtModelKodu.Enabled = false;
                            txtBedenNumarasi.Enabled = false;
                        }

                       
                        // Each accepted scan is saved with quantity 1 in the scanned unit.
                        txtMiktar.Text = "1"; 
                        // A scan is saved only while the list holds 20 or fewer entries; otherwise
                        // a message is shown and the box is cleared for the next scan.
                        if (lvListeHizli.Items.Count <= 20)
                        {
                            // The barcode is captured first because EkleHizli clears
                            // txtHizliBarkod through EvrakBaslangicDegerleri when it reaches its
                            // end. An empty box afterwards means no validation check stopped
                            // EkleHizli, and only then is the barcode added to the list. A scan
                            // rejected by a check keeps its text and is not listed.
                            string okunanHizliBarkod = txtHizliBarkod.Text;
                            EkleHizli();
                            if (txtHizliBarkod.Text == "") lvListeHizli.Items.Add(okunanHizliBarkod);
                            txtHizliBarkod.Text = "";
                            txtHizliBarkod.Focus();
                        }
                        else
                        {
                            MessageBox.Show("1 Seferde en fazla 20 adet ürünü toplu olarak yer değiştirebilirsiniz.");
                            txtHizliBarkod.Text = "";
                            txtHizliBarkod.Focus();
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Bu menü de sadece Detay Takibi 0 olan ürünler yer değiştirebilir.");
                        txtHizliBarkod.Text = "";
                        txtHizliBarkod.Focus();
                    }
                }
            }
            else
            {
                // A barcode that is not found is reported on the label and left selected in a red
                // box for a rescan. Unlike StokBilgileriniYukle, this path does not reset the
                // entry fields.
                stokBulundumu = false;
                if (Tipi == "BARKOD")
                {
                    lblHizliStokAdi.Text = "Barkod bulunamadı.................";
                    txtHizliBarkod.BackColor = Color.Red;
                    txtHizliBarkod.SelectAll();
                    txtHizliBarkod.Focus();
                }
               
            }
        }

        /// <summary>
        /// Clears the per-stock state that passes from lookup to save: the size flag, cevrim back
        /// to 1 and detail tracking back to 0. It also clears the entry boxes of both the İşlem and
        /// Hızlı tabs and sets quantity and size number to 0. stokBulundumu keeps its value, but
        /// Ekle's separate check for an empty txtStokKodu still blocks a save after this reset.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            sto_bedenli_takip = "";
            cevrim = 1;
            sto_detay_takip = 0;
            txtHizliBarkod.Text = "";
            lblHizliStokAdi.Text = "Barkod okutunuz..................";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtBedenKodu.Text = "";
            txtModelKodu.Text = "";
            txtBedenNumarasi.Text = "0";
            txtBedenAdi.Text = "";

            // When varsayilanAdresDepoNoOlsun is set, the source and target addresses are kept
            // between moves; otherwise they are cleared. The quick tab's addresses are not cleared
            // here.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
            }
            else
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the quantity box commits the move, the same as the Ekle button.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Validates and saves one move from the İşlem tab. Checks run in order: service reachable,
        /// series and sequence present, stock found, source address (dynamic depot mode only,
        /// skipped for detail tracking 3), depot chosen, quantity, and target address present and
        /// known. The first failing check marks its box red, focuses it and stops. A negative-stock
        /// test may then refuse the move; otherwise the outgoing and incoming rows are written and
        /// the form is reset.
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
                txtEvrakSeri.BackColor = Color.Red;
                txtEvrakSeri.Focus();
                return;
            }
            else if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = Color.Red;
                txtEvrakSira.Focus();
                return;
            }
            
            if (!stokBulundumu)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }
            else if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != 3)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                // The address must exist for the current depot according to the service; the box
                // turns green only after this check passes.
                if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                txtAdresKodu.BackColor = Color.LightGreen;
            }
                        
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }

            // The quantity must be greater than 0 and at most 99999999. For example, 0 and
            // 100000000 are refused and 5 passes. double.Parse throws on text it cannot read as a
            // number.
            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            txtMiktar.BackColor = Color.LightGreen;

            // The target address is always required and checked against the current depot,
            // whatever the dynamic depot mode.
            if (txtHedefAdresKodu.Text == "")
            {
                txtHedefAdresKodu.BackColor = Color.Red;
                txtHedefAdresKodu.Focus();
                return;
            }
            if (!ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilanDepoNo.ToString()))
            {
                txtHedefAdresKodu.BackColor = Color.Red;
                txtHedefAdresKodu.Focus();
                return;
            }
            txtHedefAdresKodu.BackColor = Color.LightGreen;

            string stok_kodu = "";
            string parti_kodu = "";
            int lotno = 0;
            string okutulan_barkod = "";
            string AdresKodu = "";
            string serino = "";
            int SIRANO = 0;
            double miktar = 0;
            stok_kodu = txtStokKodu.Text;
            parti_kodu = "";
            lotno = 0;
            okutulan_barkod = txtBarkod.Text;
            AdresKodu = txtAdresKodu.Text;
            // The saved quantity is parsed after every '.' is replaced with ','. Under a culture
            // whose decimal separator is ',', "2.5" is therefore read as 2.5.
            miktar = double.Parse(txtMiktar.Text.Replace(".", ","));
            serino = "";
            // SIRANO here is the document's sequence number, taken from the header.
            SIRANO = int.Parse(txtEvrakSira.Text);

            // The row number is asked from the service once and passed to both the outgoing and
            // the incoming save.
            int adresSatirNo = ws.AdresYerlesimSatirNo(txtEvrakSeri.Text, SIRANO);

            // A new tracking value is made for each move and passed to both of its rows.
            string MiroliaTakipNo = System.Guid.NewGuid().ToString();

            string AdresKodu1 = txtHedefAdresKodu.Text;

            // The stock test runs only when the service returns an empty value for this depot's
            // NEGATIFIZINDEPO parameter. In every branch, the depot total at the document date is
            // compared with the quantity. In dynamic mode with detail tracking 0, the source
            // address quantity is compared too, by size code and size number when a size code is
            // filled. Example: 3 in the depot and 5 requested is refused; 10 in the depot, 2 at
            // the address and 5 requested is refused.
            if (frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                double stok = 0;
                double sok;
                if (sto_detay_takip == 0)
                {
                    stok = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (miktar > stok)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                    if (txtBedenKodu.Text != "")
                    {
                        double adres = ws.AdrestekiBedenNumarasiMiktar(txtStokKodu.Text, txtBedenKodu.Text, txtBedenNumarasi.Text, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (miktar>adres)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else
                    {
                        double adres = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (miktar > adres)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    stok = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (miktar > stok)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }
            else if (!frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                double stok = 0;
                double sok;
                if (sto_detay_takip == 0)
                {
                    stok = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (miktar > stok)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
                else
                {
                    stok = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (miktar > stok)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                    
                }
            }

            if (miktar > 0)
            {
                string TERMINALNO = "";
                string KULLANICIKODU = "";
                TERMINALNO = frmTerminalGiris.terminalNo;
                KULLANICIKODU = frmTerminalGiris.kullaniciAdi;

                // Detail tracking 3 skips the saving entirely, but the reset and reload below
                // still run.
                if (sto_detay_takip != 3)
                {
                    // Plain stocks use AdresYerlesimKaydet. Sized stocks use
                    // AdresYerlesimKaydetEticaret, which also takes size code, size number and
                    // model text. Each move writes an outgoing row "C" at the source address and
                    // then an incoming row "G" at the target address, with the same quantity and
                    // tracking values. If the outgoing write fails the method stops before the
                    // incoming one; if the incoming write fails, only a warning is shown and the
                    // reset still runs.
                    if (sto_bedenli_takip == "")
                    {
                        if (!ws.AdresYerlesimKaydet(TERMINALNO, KULLANICIKODU,
                            txtEvrakSeri.Text, SIRANO, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now,
                            islemYapilanDepoNo, stok_kodu, parti_kodu, lotno, serino,
                            miktar, adresSatirNo.ToString(), "0", AdresKodu, okutulan_barkod, MiroliaTakipNoAna,
                            MiroliaTakipNo, "YERDEGISTIRME", "C", normalIade, 1, 0, ""))
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (!ws.AdresYerlesimKaydet(TERMINALNO, KULLANICIKODU,
                            txtEvrakSeri.Text, SIRANO, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now,
                            islemYapilanDepoNo, stok_kodu, parti_kodu, lotno, serino,
                            miktar, adresSatirNo.ToString(), "0", AdresKodu1, okutulan_barkod, MiroliaTakipNoAna,
                            MiroliaTakipNo, "YERDEGISTIRME", "G", normalIade, 1, 0, ""))
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        if (!ws.AdresYerlesimKaydetEticaret(TERMINALNO, KULLANICIKODU,
                            txtEvrakSeri.Text, SIRANO, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now,
                            islemYapilanDepoNo, stok_kodu, parti_kodu, lotno, serino,
                            miktar, adresSatirNo.ToString(), "0", AdresKodu, okutulan_barkod, MiroliaTakipNoAna,
                            MiroliaTakipNo, "YERDEGISTIRME", "C", normalIade, 1, 0, txtBedenKodu.Text, txtBedenNumarasi.Text, txtModelKodu.Text))
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (!ws.AdresYerlesimKaydetEticaret(TERMINALNO, KULLANICIKODU,
                            txtEvrakSeri.Text, SIRANO, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now,
                            islemYapilanDepoNo, stok_kodu, parti_kodu, lotno, serino,
                            miktar, adresSatirNo.ToString(), "0", AdresKodu1, okutulan_barkod, MiroliaTakipNoAna,
                            MiroliaTakipNo, "YERDEGISTIRME", "G", normalIade, 1, 0, txtBedenKodu.Text, txtBedenNumarasi.Text, txtModelKodu.Text))
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
            else
            { 
            }
            // Clears the fields for the next scan and refreshes the Liste view. It then locks the
            // header on the current depot and date, so later rows of this document use the same
            // ones.
            EvrakBaslangicDegerleri();
            EvrakDetayYukle();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);

            txtBarkod.Focus();
            return;
        }

        /// <summary>
        /// Runs the same checks, negative-stock test and paired C/G save as Ekle. It reads the
        /// barcode and both addresses from the Hızlı tab, and when a header, depot or quantity
        /// check fails it switches to the tab holding that box. It does not reload the Liste view.
        /// StokBilgileriniYukleHizli tells that this method ran to its end by finding
        /// txtHizliBarkod cleared.
        /// </summary>
        private void EkleHizli()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            if (txtEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = Color.Red;
                txtEvrakSeri.Focus();
                return;
            }
            else if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = Color.Red;
                txtEvrakSira.Focus();
                return;
            }
            if (!stokBulundumu)
            {
                txtHizliBarkod.BackColor = Color.Red;
                txtHizliBarkod.Focus();
                return;
            }
            else if (txtStokKodu.Text == "")
            {
                txtHizliBarkod.BackColor = Color.Red;
                txtHizliBarkod.Focus();
                return;
            }

            // The source address is required only in dynamic depot mode and only for detail
            // tracking other than 3. It is checked against the current depot through the service.
            if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != 3)
            {
                if (txtHizliKaynakAdres.Text == "")
                {
                    txtHizliKaynakAdres.BackColor = Color.Red;
                    txtHizliKaynakAdres.Focus();
                    return;
                }
                if (!ws.AdresKoduVarmi(txtHizliKaynakAdres.Text, islemYapilanDepoNo.ToString()))
                {
                    txtHizliKaynakAdres.BackColor = Color.Red;
                    txtHizliKaynakAdres.Focus();
                    return;
                }
                txtHizliKaynakAdres.BackColor = Color.LightGreen;
            }

            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                tabControl1.SelectedIndex = 0;
                return;
            }

            // txtMiktar was set to "1" by StokBilgileriniYukleHizli, so these checks pass for a
            // normal quick scan.
            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                tabControl1.SelectedIndex = 1;
                return;
            }
            else if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = Color.Red;
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = Color.Red;
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            txtMiktar.BackColor = Color.LightGreen;

            if (txtHizliHedefAdres.Text == "")
            {
                txtHizliHedefAdres.BackColor = Color.Red;
                txtHizliHedefAdres.Focus();
                return;
            }
            if (!ws.AdresKoduVarmi(txtHizliHedefAdres.Text, islemYapilanDepoNo.ToString()))
            {
                txtHizliHedefAdres.BackColor = Color.Red;
                txtHizliHedefAdres.Focus();
                return;
            }
            txtHizliHedefAdres.BackColor = Color.LightGreen;

            string stok_kodu = "";
            string parti_kodu = "";
            int lotno = 0;
            string okutulan_barkod = "";
            string AdresKodu = "";
            string serino = "";
            int SIRANO = 0;
            double miktar = 0;
            stok_kodu = txtStokKodu.Text;
            parti_kodu = "";
            lotno = 0;
            okutulan_barkod = txtHizliBarkod.Text;
            AdresKodu = txtHizliKaynakAdres.Text;
            // Same decimal handling as in Ekle: every '.' becomes ',' before parsing.
            miktar = double.Parse(txtMiktar.Text.Replace(".", ","));
            serino = "";
            SIRANO = int.Parse(txtEvrakSira.Text);

            int adresSatirNo = ws.AdresYerlesimSatirNo(txtEvrakSeri.Text, SIRANO);

            string MiroliaTakipNo = System.Guid.NewGuid().ToString();

            string AdresKodu1 = txtHizliHedefAdres.Text;

            // Same negative-stock rules as Ekle, but the address quantity is read at the quick
            // tab's source address.
            if (frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                double stok = 0;
                double sok;
                if (sto_detay_takip == 0)
                {
                    stok = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (miktar > stok)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                    if (txtBedenKodu.Text != "")
                    {
                        double adres = ws.AdrestekiBedenNumarasiMiktar(txtStokKodu.Text, txtBedenKodu.Text, txtBedenNumarasi.Text, islemYapilanDepoNo.ToString(), txtHizliKaynakAdres.Text);
                        if (miktar > adres)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtHizliKaynakAdres.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else
                    {
                        double adres = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtHizliKaynakAdres.Text);
                        if (miktar > adres)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtHizliKaynakAdres.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
                else
                {
                    stok = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (miktar > stok)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }
            else if (!frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                double stok = 0;
                double sok;
                if (sto_detay_takip == 0)
                {
                    stok = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (miktar > stok)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
                else
                {
                    stok = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (miktar > stok)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                    
                }
            }

            if (miktar > 0)
            {
                string TERMINALNO = "";
                string KULLANICIKODU = "";
                TERMINALNO = frmTerminalGiris.terminalNo;
                KULLANICIKODU = frmTerminalGiris.kullaniciAdi;

                // Same paired save as Ekle: outgoing "C" at the quick source address, then
                // incoming "G" at the quick target address. Only a failed outgoing write stops the
                // method.
                if (sto_detay_takip != 3)
                {
                    if (sto_bedenli_takip == "")
                    {
                        if (!ws.AdresYerlesimKaydet(TERMINALNO, KULLANICIKODU,
                            txtEvrakSeri.Text, SIRANO, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now,
                            islemYapilanDepoNo, stok_kodu, parti_kodu, lotno, serino,
                            miktar, adresSatirNo.ToString(), "0", AdresKodu, okutulan_barkod, MiroliaTakipNoAna,
                            MiroliaTakipNo, "YERDEGISTIRME", "C", normalIade, 1, 0, ""))
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (!ws.AdresYerlesimKaydet(TERMINALNO, KULLANICIKODU,
                            txtEvrakSeri.Text, SIRANO, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now,
                            islemYapilanDepoNo, stok_kodu, parti_kodu, lotno, serino,
                            miktar, adresSatirNo.ToString(), "0", AdresKodu1, okutulan_barkod, MiroliaTakipNoAna,
                            MiroliaTakipNo, "YERDEGISTIRME", "G", normalIade, 1, 0, ""))
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        if (!ws.AdresYerlesimKaydetEticaret(TERMINALNO, KULLANICIKODU,
                            txtEvrakSeri.Text, SIRANO, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now,
                            islemYapilanDepoNo, stok_kodu, parti_kodu, lotno, serino,
                            miktar, adresSatirNo.ToString(), "0", AdresKodu, okutulan_barkod, MiroliaTakipNoAna,
                            MiroliaTakipNo, "YERDEGISTIRME", "C", normalIade, 1, 0, txtBedenKodu.Text, txtBedenNumarasi.Text, txtModelKodu.Text))
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (!ws.AdresYerlesimKaydetEticaret(TERMINALNO, KULLANICIKODU,
                            txtEvrakSeri.Text, SIRANO, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now,
                            islemYapilanDepoNo, stok_kodu, parti_kodu, lotno, serino,
                            miktar, adresSatirNo.ToString(), "0", AdresKodu1, okutulan_barkod, MiroliaTakipNoAna,
                            MiroliaTakipNo, "YERDEGISTIRME", "G", normalIade, 1, 0, txtBedenKodu.Text, txtBedenNumarasi.Text, txtModelKodu.Text))
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
            else
            {
            }
            // The reset clears txtHizliBarkod, which StokBilgileriniYukleHizli takes as the sign
            // that this method finished.
            EvrakBaslangicDegerleri();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
            txtHizliBarkod.Focus();
            return;
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Takes the text before the first ';' as the depot number; for example, "5;MERKEZ" gives
        /// 5. The stock, address and save calls all take islemYapilanDepoNo. int.Parse throws if
        /// that part is not a whole number.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] newString = cmbDepo.Text.Split(new Char[] { ';' });
            string depono = newString[0];
            islemYapilanDepoNo = int.Parse(depono);
        }

        /// <summary>
        /// Enter in the source address moves to the target address, whose own Enter handler commits
        /// the move.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtHedefAdresKodu.SelectAll();
                txtHedefAdresKodu.Focus();
            }
        }

        /// <summary>
        /// Stores the first selected row's ID (column 0) and SIRANO (column 6), then shows the
        /// delete controls if the stored ID is not "0". With no row selected, the earlier values
        /// stay in place.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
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
        /// Doubles each single quote so the value fits inside a quoted SQL literal, and turns null
        /// into an empty string. For example, O'NEIL becomes O''NEIL.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return (deger ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns the parsed whole number's digits or the literal NULL. For example, "007" gives
        /// "7" and "12a" gives "NULL".
        /// </summary>
        private static string SqlSayisi(string deger)
        {
            long sayi;
            return long.TryParse(deger, out sayi) ? sayi.ToString() : "NULL";
        }

        /// <summary>
        /// After a Yes, sends a DELETE with the logged-in user's name and password for this
        /// document's rows. It matches series, sequence, type YERDEGISTIRME and the current depot,
        /// and a SIRANO equal to the stored row number. Whatever the answer, the selection is
        /// reset, the delete controls are hidden and the list is reloaded.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + SqlSayisi(txtEvrakSira.Text) + " AND EVRAKTIPI='YERDEGISTIRME' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + SqlSayisi(secilenSatirNo)))
                {
                    MessageBox.Show("Satır Silindi");
                }
                else
                {
                    MessageBox.Show("Adres Satırı Silinemedi.", "Hata",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            secilenSatirNo = "0";
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
        }

        /// <summary>
        /// Clears both search boxes; the result lists are left as they are.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter moves from the code box to the name box.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the name box to the search button.
        /// </summary>
        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnArama.Focus();
            }
        }

        /// <summary>
        /// Needs at least one of code or name; with both empty, both boxes are marked red. Results
        /// fill the stock list with code, name and detail tracking, and the size list is cleared.
        /// Afterwards inputPanel1 is disabled.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text=="")
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
                return;
            }
            txtStokKoduArama.BackColor = Color.LightGreen;
            txtStokAdiArama.BackColor = Color.LightGreen;

            DataSet n_ds = new DataSet();
            n_ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
            DataTable n_dt = n_ds.Tables["STOKARAMA"];
            lvListeStokArama.Items.Clear();
            lvBedenListesi.Items.Clear();
            if (n_dt == null) return;
            for (int i = 0; i < n_dt.Rows.Count; i++)
            {
                DataRow n_row = n_dt.Rows[i];
                if (n_row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lst = new ListViewItem(n_row["sto_kod"].ToString());
                    lst.SubItems.Add(n_row["sto_isim"].ToString());
                    lst.SubItems.Add(n_row["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(lst);
                }
            }

            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// Stores the selected stock and its detail tracking from column 2. Tracking 1 or 2 loads
        /// the size list, and 0 or 3 shows the continue button.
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
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;

                    lvBedenListesi.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        BedenListesi(secilenStokKodu);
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
        /// Fills the size list from the service's STOKBEDENTANIMLARI table, with bdn_kodu as the
        /// first column and bdn_ismi as the second.
        /// </summary>
        private void BedenListesi(string stokKodu)
        {
            DataSet n_ds = new DataSet();
            n_ds = ws.StokBedenListesi(stokKodu);
            DataTable n_dt = n_ds.Tables["STOKBEDENTANIMLARI"];
            lvBedenListesi.Items.Clear();
            if (n_dt == null) return;
            for (int i = 0; i < n_dt.Rows.Count; i++)
            {
                DataRow n_row = n_dt.Rows[i];
                if (n_row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lst = new ListViewItem(n_row["bdn_kodu"].ToString());
                    lst.SubItems.Add(n_row["bdn_ismi"].ToString());
                    lvBedenListesi.Items.Add(lst);
                }
            }
        }

        /// <summary>
        /// Stores the selected size row's code (column 0) in secilenPartiKodu and its name (column
        /// 1) in secilenLotNo. btnDevam_Click clears both again.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvBedenListesi.Items.Count; i++)
            {
                if (lvBedenListesi.Items[i].Selected)
                {
                    secilenPartiKodu = lvBedenListesi.Items[i].SubItems[0].Text;
                    secilenLotNo = lvBedenListesi.Items[i].SubItems[1].Text;
                    break;
                }
            }

            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
            }
        }

        /// <summary>
        /// Starts a fresh entry for the stock picked on the Arama tab. It clears the fields, writes
        /// the code and replays Enter on txtStokKodu. That loads the stock and, if it is found,
        /// lists its addresses and shows the Adres tab; the next line then sets the İşlem tab
        /// instead. For detail tracking 0, focus goes to the quantity. The search selections are
        /// cleared even when no stock was chosen.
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
            }
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        /// <summary>
        /// Enter with a non-empty series moves to the sequence box; an empty series keeps focus.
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
                    return;

                }
            }
        }

        /// <summary>
        /// Enter on a non-empty sequence runs btnYeniFis_Click. That replaces the typed number with
        /// the service's last number for the series and unlocks the header; focus then goes to the
        /// Y button.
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
                    return;
                }
            }
        }

        /// <summary>
        /// Enables inputPanel1 when the search code box gets focus.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Enables inputPanel1 when the search name box gets focus.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Puts gelenTip and gelenCins back to the -1 they start with.
        /// </summary>
        private void frmTerminalYerDegistirmeETicaret_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// An empty series pulls focus back. Otherwise the sequence is set from SonIrsaliyeEvrakNo,
        /// using the static gelen values, and Enter is replayed on the sequence box. That runs
        /// btnYeniFis_Click, which overwrites the sequence again with SonEvrakNoAdresYerlesim, so
        /// the latter is the value left on screen.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
                return;
            }
            else
            {
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        /// <summary>
        /// Checks the same permissions as Load before opening the label printing form as a modal
        /// dialog.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frm = new frmTerminalEtiketBasim();
                frm.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Yetkiniz Yok");
            }
        }

        /// <summary>
        /// Selects the whole text on focus, so the next scan replaces the old barcode.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Enter in the target address commits the move through Ekle.
        /// </summary>
        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {

        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {
        }

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
            
        }

        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {
        }

        private void txtDinamikDepoStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
         
        }

        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches inputPanel1 on or off on each click.
        /// </summary>
        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled) this.inputPanel1.Enabled = false;
              else
               {
                this.inputPanel1.Enabled = true;
               }
        }

        /// <summary>
        /// Enter with a stock code lists the addresses holding it through
        /// AdrestekiMiktarlariListeleStoklar. Focus then moves to the İşlem tab's source address
        /// box; an empty box keeps focus. txtStokKodu_KeyDown also calls this handler directly.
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
        /// Enter with an address the service knows for the current depot lists what is stored
        /// there. An unknown address is selected for retyping.
        /// </summary>
        private void txtDinamikDepoAdresKodu_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoAdresKodu.Text == "")
                {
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
        /// Lists the non-deleted rows of the first returned table as ADRESKODU, AdrestekiMiktar,
        /// BEDENKODU and BEDENNUMARASI. lvListeAdres_SelectedIndexChanged_1 reads them back by
        /// these positions, 0 to 3.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            DataSet n_ds = new DataSet();
            n_ds = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            DataTable n_dt = n_ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (n_dt == null) return;
            for (int i = 0; i < n_dt.Rows.Count; i++)
            {
                DataRow n_row = n_dt.Rows[i];
                if (n_row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lst = new ListViewItem(n_row["ADRESKODU"].ToString());
                    lst.SubItems.Add(n_row["AdrestekiMiktar"].ToString());
                    lst.SubItems.Add(n_row["BEDENKODU"].ToString());
                    lst.SubItems.Add(n_row["BEDENNUMARASI"].ToString());
                    lvListeAdres.Items.Add(lst);
                }
            }
        }

        /// <summary>
        /// Queries by stock alone when the address box is empty, or by stock and address otherwise,
        /// then fills the same four-column layout as AdrestekiMiktarlariListele.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet n_ds = new DataSet();
            if (txtDinamikDepoStokKodu.Text != "" && txtDinamikDepoAdresKodu.Text == "")
            {
                n_ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
            }
            else
            {
                n_ds = ws.StokDinamikDepoHangiAdreslerdeStokKoduAdresKodu(txtDinamikDepoStokKodu.Text, txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            }
            DataTable n_dt = n_ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (n_dt == null) return;
            for (int i = 0; i < n_dt.Rows.Count; i++)
            {
                DataRow n_row = n_dt.Rows[i];
                if (n_row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lst = new ListViewItem(n_row["ADRESKODU"].ToString());
                    lst.SubItems.Add(n_row["AdrestekiMiktar"].ToString());
                    lst.SubItems.Add(n_row["BEDENKODU"].ToString());
                    lst.SubItems.Add(n_row["BEDENNUMARASI"].ToString());
                    lvListeAdres.Items.Add(lst);
                }
            }
        }

        /// <summary>
        /// Clears the selected address and hides the continue button first, so they come back only
        /// when a row is selected. Columns go to secilenAdesKodu (0), secilenMiktar (1),
        /// secilenPartiKodu (2, size code) and secilenLotNo (3, size number). The stock code comes
        /// from the Adres tab's stock box, not from the row.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged_1(object sender, EventArgs e)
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
                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[2].Text;
                    secilenLotNo = lvListeAdres.Items[i].SubItems[3].Text;
                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenMiktar = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenStokKodu = txtDinamikDepoStokKodu.Text;
                    btnSecVeDevamEtAdres.Visible = true;
                    break;
                }
            }

            if (secilenPartiKodu != "")
            {
            }
        }

        /// <summary>
        /// Copies the chosen stock, source address and the address's full quantity into the İşlem
        /// tab, then shows it with the quantity selected. For example, a row with 7 at A-01
        /// pre-fills 7 and shows Ad.Mik:7. No lookup runs here, so the stock fields and
        /// stokBulundumu must come from an earlier StokBilgileriniYukle, which Ekle relies on.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click_1(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                txtStokKodu.Text = secilenStokKodu;
                txtAdresKodu.Text = secilenAdesKodu;

                txtMiktar.Text = secilenMiktar;
                lblAdrestekiMiktar.Text = "Ad.Mik:" + secilenMiktar;

                tabControl1.SelectedIndex = 1;
               
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
        }

        private void panel2_GotFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches from the header to the Hızlı tab and starts with the source address.
        /// </summary>
        private void btnHizliYerDegistirmeIslemi_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 5;
            txtHizliKaynakAdres.Focus();
        }

        /// <summary>
        /// Enter in the quick source address moves to the quick target address.
        /// </summary>
        private void txtHizliKaynakAdres_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtHizliHedefAdres.SelectAll();
                txtHizliHedefAdres.Focus();
            }
        }

        /// <summary>
        /// Keeps focus in the quick source box while it is empty or names an address the service
        /// does not know for the current depot.
        /// </summary>
        private void txtHizliKaynakAdres_LostFocus(object sender, EventArgs e)
        {
            if (txtHizliKaynakAdres.Text == "")
            {
                txtHizliKaynakAdres.Focus();
            }
            else
            {
                if (!ws.AdresKoduVarmi(txtHizliKaynakAdres.Text, islemYapilanDepoNo.ToString()))
                {
                    txtHizliKaynakAdres.SelectAll();
                    txtHizliKaynakAdres.Focus();
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Keeps focus in the quick target box while it is empty or names an address the service
        /// does not know for the current depot.
        /// </summary>
        private void txtHizliHedefAdres_LostFocus(object sender, EventArgs e)
        {
            if (txtHizliHedefAdres.Text == "")
            {
                txtHizliHedefAdres.Focus();
            }
            else
            {
                if (!ws.AdresKoduVarmi(txtHizliHedefAdres.Text, islemYapilanDepoNo.ToString()))
                {
                    txtHizliHedefAdres.SelectAll();
                    txtHizliHedefAdres.Focus();
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Enter in the quick target address moves to the barcode box, ready for scanning.
        /// </summary>
        private void txtHizliHedefAdres_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtHizliBarkod.SelectAll();
                txtHizliBarkod.Focus();
            }
        }

        /// <summary>
        /// Enter on an empty box only keeps focus. Enter with text looks the barcode up and, if the
        /// stock is accepted, saves one unit straight away.
        /// </summary>
        private void txtHizliBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (txtHizliBarkod.Text == "" && e.KeyCode== Keys.Enter)
            {
                txtHizliBarkod.Focus();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                StokBilgileriniYukleHizli("BARKOD", txtHizliBarkod.Text);
            }
        }

        /// <summary>
        /// On OK, clears the scanned list and deletes every YERDEGISTIRME row of the current
        /// series, sequence and depot on the server, including rows not saved from this list. The
        /// dialog result is compared as upper-cased text, so DialogResult.OK gives "OK". No message
        /// is shown when the delete call returns false.
        /// </summary>
        private void btnHizSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("İşlemi Sıfırlamak İstediğinizden emin misiniz?", "Uyarı",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString().ToUpper() == "OK")
            {
                lvListeHizli.Items.Clear();
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + SqlSayisi(txtEvrakSira.Text) + " AND EVRAKTIPI='YERDEGISTIRME' AND DEPONO='" + islemYapilanDepoNo + "'"))
                {
                    MessageBox.Show("Yer değiştirme evrağı tamamen silinmiştir.");
                    txtHizliBarkod.SelectAll();
                    txtHizliBarkod.Focus();
                }
            }
        }

        private void txtHizliBarkod_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
