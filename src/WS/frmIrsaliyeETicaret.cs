/*
 * Windows Forms screen for entering and browsing a sales dispatch note or invoice, identified by a
 * series and a sequence number. It reads the document's stock lines from SQL Server and shows them
 * with totals. On Load it checks the web service link, fills the depot list and the quick-stock
 * buttons, picks the next sequence number and loads that document. The back, forward and new
 * buttons, and leaving the sequence box, all end in EvrakDetayYukle. That method fetches the lines
 * either by series and sequence or through the invoice Guid, refills the list and totals, and
 * locks the header while lines exist. The depot number, tip, cins and the locked flag are shared
 * form state, and DepolariYukle must run before the depot number is parsed from the combo text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;
using VallaRo;

namespace WS
{
    public partial class frmIrsaliyeETicaret : Form
    {
        /// <summary>
        /// Controls of the form: the header row (series, sequence, date, depot, customer), the
        /// stock and customer search tabs, the line list with totals, a numeric keypad and the
        /// quick-stock grid.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Panel panel1;
        private intTextBox txtEvrakSira;
        private Label label1;
        private Button btnFisNoIleri;
        private Button btnFisNoGeri;
        private Button btnYeniFis;
        private DateTimePicker dtEvrakTarihi;
        private Label label2;
        private Label label3;
        private ComboBox cmbDepo;
        private TabPage tabPage4;
        private PictureBox pictureKapat;
        private Button btnCEStok;
        private Button btnAramaStok;
        private TextBox txtStokAdiArama;
        private TextBox txtStokKoduArama;
        private Label label13;
        private ListView lvListeStokArama;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button btnDevam;
        private ListView lvBedenListesi;
        private ColumnHeader chBedenKodu;
        private ColumnHeader chBedenAdi;
        private ColumnHeader columnHeader3;
        private Button btnEtiketBasimEvragi;
        private TextBox txtEvrakSeri;
        private PictureBox pictureBoxMusteriSec;
        private TextBox txtMusteriKodu;
        private Label label11;
        private TabPage tabPage5;
        private Panel panel4;
        private Button btnCariAramaTemizle;
        private Button btnCariAra;
        private TextBox txtUnvan;
        private TextBox txtCariKodu;
        private Label label14;
        private ListView lvListeMusteri;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader10;
        private Button btnCariSecDevamEt;
        private ListView lvListeAdresler;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private Button btnSevkEtiketiBas;
        private ComboBox cmbYazicilar;
        private Label label10;
        private ComboBox cmbEtiketTipi;
        private Label label7;
        private ColumnHeader columnHeader6;
        private Label label22;
        private Label label23;
        private Label lblIslemTuru;
        private Label label24;
        private Label label25;
        private Label lblCariUnvani;
        /// <summary>
        /// Document lines. EvrakDetayYukle fills each item with the movement Guid, stock code,
        /// stock name, quantity, unit price, amount, line number and the Guid again, in that order.
        /// </summary>
        private ListView lvListeUstBilgi;
        private ColumnHeader columnHeaderID;
        private ColumnHeader columnHeaderStokKodu;
        private ColumnHeader columnHeaderSokAdi;
        private ColumnHeader columnHeaderMiktar;
        private ColumnHeader columnHeaderParti;
        private ColumnHeader columnHeaderLot;
        private ColumnHeader columnHeaderSatirNo;
        private ColumnHeader columnHeaderGuid;
        private Panel panel5;
        private Label label21;
        private Label label20;
        private Label label15;
        private Label lblDepodakiMiktar;
        private TextBox txtStokAdi;
        private TextBox txtStokKodu;
        private TextBox txtBarkod;
        private Label label19;
        private Label lblBirimAdi;
        private txtFloatTextBox txtMiktar;
        private Label label8;
        private Button btnMiktarDegistir;
        private txtFloatTextBox txtYeniMiktar;
        private Label label17;
        private PictureBox pictureSatirSil;
        private Label lblSatirSil;
        private Button button3;
        private Button button2;
        private Button button1;
        private Label label9;
        private ComboBox txtAdresKodu;
        private txtFloatTextBox txtFiyat;
        private Label label16;
        private Button btnEkle;
        private Button btnVergiSifirla;
        private Button btnNumericIslemSil;
        private Button buttonVirgul;
        private Button button0;
        private Button button9;
        private Button button8;
        private Button button7;
        private Button button6;
        private Button button5;
        private Button button4;
        private Panel panel7;
        private Panel panel8;
        private Label lblIndirimToplami;
        private Label label28;
        private Label lblAraToplam;
        private Label label26;
        private Label label27;
        private Label lblGenelToplam;
        private Label label31;
        private Label lblKDVToplami;
        private Button btnStokAra;
        /// <summary>
        /// buttonStok1 to buttonStok45 map one to one onto frmServerGiris.stok1 to stok45 in
        /// HizliStokKartlariButonlari.
        /// </summary>
        private Button buttonStok1;
        private Button buttonStok3;
        private Button buttonStok2;
        private Panel panel6;
        private Button buttonStok41;
        private Button buttonStok45;
        private Button buttonStok42;
        private Button buttonStok44;
        private Button buttonStok43;
        private Button buttonStok36;
        private Button buttonStok40;
        private Button buttonStok37;
        private Button buttonStok39;
        private Button buttonStok38;
        private Button buttonStok31;
        private Button buttonStok35;
        private Button buttonStok32;
        private Button buttonStok34;
        private Button buttonStok33;
        private Button buttonStok26;
        private Button buttonStok30;
        private Button buttonStok27;
        private Button buttonStok29;
        private Button buttonStok28;
        private Button buttonStok21;
        private Button buttonStok25;
        private Button buttonStok22;
        private Button buttonStok24;
        private Button buttonStok23;
        private Button buttonStok16;
        private Button buttonStok20;
        private Button buttonStok17;
        private Button buttonStok19;
        private Button buttonStok18;
        private Button buttonStok11;
        private Button buttonStok15;
        private Button buttonStok12;
        private Button buttonStok14;
        private Button buttonStok13;
        private Button buttonStok6;
        private Button buttonStok10;
        private Button buttonStok7;
        private Button buttonStok9;
        private Button buttonStok8;
        private Button buttonStok5;
        private Button buttonStok4;
        private txtFloatTextBox txtIskonto;
        private Label label29;
        private intTextBox txtKoliNo;
        private Label label4;
        private txtFloatTextBox txtCevrim;
        private Label label12;
        private Label label18;
        private TextBox txtBedenAdi;
        private intTextBox txtBedenNumarasi;
        private TextBox txtModelKodu;
        private Label label6;
        private TextBox txtBedenKodu;
        private Label label5;
        private Label lblAracTipi;
        private Label lblMarkaAdi;
        private Button btnIskontoUygula;
        private TextBox txtAracModel;
        private Label label30;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private PictureBox pictureBoxStokResim;

        /// <summary>
        /// One web service proxy per form. Load points its Url at frmServerGiris.webServiceUrl
        /// before the connection test, and the depot, stock-name and document-number calls go
        /// through it.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        public frmIrsaliyeETicaret()
        {
            // Only builds the controls; tip, cins and the depot list are set when the Load event
            // runs.
            InitializeComponent();
        }

        /// <summary>
        /// Set to 1 by EvrakDetayYukle when any loaded line has sth_kilitli true. That method does
        /// not reset it to 0, so after browsing onto a locked document it stays 1.
        /// </summary>
        public int evrakKilitlimi = 0;
        public int sto_detay_takip = 0;
        /// <summary>
        /// Depot number taken from the text before ';' in cmbDepo, for example "3;Main" gives 3.
        /// Load and EvrakDetayYukle fall back to 1 when that part is not a number.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public float cevrim = 1;

        public bool stokBulundumu = false;

        /// <summary>
        /// Set true in Load; the back and forward buttons set it false once the user moves to
        /// another number.
        /// </summary>
        public bool yeniEvrakmi=true;
        /// <summary>
        /// Document type and kind, copied from gelenTip and gelenCins in Load and passed to
        /// EvrakDetayYukle; both are 0 until Load runs.
        /// </summary>
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Tracking value filled with a fresh Guid string in Load while still empty, so each form
        /// instance gets its own.
        /// </summary>
        string MiroliaTakipNoAna = "";
        public string sto_bedenli_takip = "";
        /// <summary>
        /// Selected-row state kept as strings: numeric ids default to "0", codes and the Guid to
        /// empty.
        /// </summary>
        string secilenSatirID = "0";
        string secilenSatirNo = "0";
        string secilenMiktar = "0";
        public string secilenGuid = "";
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        string secilenBedenKoduTakip = "";
        public string secilenBedenKodu = "";
        public string secilenBedenNo = "";
        string secilenMusteriKodu = "";
        string secilenAdresNo = "0";
        private IContainer components = null;

        /// <summary>
        /// Guards tab switching. With no sequence number the control is forced back to the first
        /// tab. With a sequence but no depot selected, the new tab stays open and focus goes to the
        /// depot combo. Otherwise focus goes to the input of the chosen tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex re-enters this handler with index 0; since the index is then
            // already 0, the second assignment raises no further change.
            if (txtEvrakSira.Text == "") tabControl1.SelectedIndex=0;
            else if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                
            }
            else
            {
                // Tab 0 is line entry (barcode), tab 1 is stock search and tab 2 is customer
                // search.
                if(tabControl1.SelectedIndex==0)
                    txtBarkod.Focus();
                if (tabControl1.SelectedIndex == 2)
                    txtUnvan.Focus();
                if (tabControl1.SelectedIndex == 1)
                    txtStokKoduArama.Focus();
                    
                
            }
        }

        private void frmIrsaliyeETicaret_Load(object sender, EventArgs e)
        {
            this.BringToFront();
            this.Location = new Point(0, 0);
            // The proxy Url must be set before the connection test and before every later ws call.
            ws.Url = frmServerGiris.webServiceUrl;
            // On a failed test the form closes, and return stops the rest of Load, so no depot,
            // number or line loading happens.
            if (!SistemIslemleri.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            this.Text = baslikAciklamasi;
            if (MiroliaTakipNoAna == "")
            {
                MiroliaTakipNoAna = System.Guid.NewGuid().ToString();
            }
            
            // Label printing is enabled for users with either the label-print right or the
            // supervisor right; all others see the button disabled.
            if (KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || KullaniciYetkileri.SUPERVISOR == 1)
                btnEtiketBasimEvragi.Enabled = true;
            else
                btnEtiketBasimEvragi.Enabled = false;

            yeniEvrakmi = true;

            // The address combo is usable only when dynamic depots are on; both branches clear its
            // text.
            if (!frmServerGiris.dinamikDepoAktif)
            {
                this.txtAdresKodu.Text = "";
                this.txtAdresKodu.Enabled = false;
            }
            else 
            {
                this.txtAdresKodu.Text = "";
                this.txtAdresKodu.Enabled = true;
            }
            // Resets the tax state through the same handler as its button, passing on Load's
            // sender and event args.
            btnVergiSifirla_Click(sender, e);

            // tip and cins must be set before EvrakDetayYukle below, which receives them as Tipi
            // and Cinsi.
            this.tip = gelenTip;
            this.cins = gelenCins;

            // cmbDepo is filled first because the depot number parsed a few lines later comes from
            // its selected text.
            DepolariYukle();

            string _evrakSeri = "";
            this.txtMusteriKodu.Text = frmServerGiris.varsayilanCariKodu;
            this.lblIslemTuru.Text = baslikAciklamasi;

            // The series is "M" plus the terminal number, e.g. terminal 7 gives "M7". It must be
            // in txtEvrakSeri before the next-number lookup, which reads it from there.
            _evrakSeri = "M" + frmServerGiris.terminalNo;
            txtEvrakSeri.Text = _evrakSeri;
            int sonEvrakNo = 0;
            // Splits "no;name" and keeps the number; an empty or non-numeric first part leaves 1.
            if (!int.TryParse(cmbDepo.Text.Split(';')[0], out islemYapilanDepoNo)) islemYapilanDepoNo = 1;
            // SATISIRSALIYESI documents take their number from the web service by series, cins,
            // tip, document type and depot. Any other type uses the highest invoice sequence in
            // the current-account table plus one.
            if (evrakTipi == "SATISIRSALIYESI")
            {
                sonEvrakNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
            }
            else
            {
                sonEvrakNo = SonFaturaEvrakNo(txtEvrakSeri.Text);
            }
            txtEvrakSira.Text = sonEvrakNo.ToString();
            
            // The new-document handler repeats the number lookup, reopens the header and loads the
            // lines for that number.
            btnYeniFis_Click(sender, e);
            
            dtEvrakTarihi.Value = System.DateTime.Today;
            
            HizliStokKartlariButonlari();
            // Lines are loaded again after the quick-stock buttons. EvrakUstBilgiKilitAc right
            // after re-enables the header fields even if this load locked them.
            EvrakDetayYukle(tip,cins);

            EvrakUstBilgiKilitAc();
            
            EtiketTipleri();
            Yazicilar();
            
            txtEvrakSeri.Focus();

        }

        /// <summary>
        /// Returns, as a string, the Guid of the normal (cha_normal_Iade=0) type-63 current-account
        /// movement with this series and sequence. Only the first row read is used; if no row
        /// matches or the query throws, the result is empty.
        /// </summary>
        public string cha_Guid(string evrakSeri, string evrakSira)
        {
            string sonuc = "";

            SqlConnection conn;

            conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();

                string SqlCumlesi = "SELECT cha_Guid AS SONUC from CARI_HESAP_HAREKETLERI WHERE cha_evrakno_seri=@evrakSeri and cha_evrakno_sira=@evrakSira and cha_normal_Iade=0 and cha_evrak_tip=63";
                SqlCommand command = new SqlCommand(SqlCumlesi, conn);
                // A null series or sequence is sent as an empty string so that AddWithValue always
                // receives a value.
                command.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                command.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                // 7200 seconds, i.e. two hours before the command times out.
                command.CommandTimeout = 7200;
                SqlDataReader dr = command.ExecuteReader();

                if (dr.Read())
                {
                    sonuc = dr["SONUC"].ToString();
                }
                dr.Close();
                conn.Close();
            }
            catch
            {
                // Errors are swallowed here, so the caller cannot tell a failure from no match:
                // both return an empty string.
                conn.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// Next invoice sequence for a series: the highest normal type-63 sequence plus one.
        /// Example: a highest sequence of 41 gives 42, and no rows make ISNULL return 0, giving 1.
        /// </summary>
        private int SonFaturaEvrakNo(string evrakSeri)
        {
            int sonuc = 0;
            SqlConnection conn;

            conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();

                // SET DATEFORMAT ymd runs in the same batch; the query itself compares no dates.
                string SqlCumlesi = "SET DATEFORMAT ymd SELECT ISNULL(MAX(cha_evrakno_sira),0) as SONUC from CARI_HESAP_HAREKETLERI WHERE cha_evrak_tip=63 AND cha_normal_Iade=0 and cha_evrakno_seri=@evrakSeri";
                SqlCommand command = new SqlCommand(SqlCumlesi, conn);
                command.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                command.CommandTimeout = 7200;
                SqlDataReader dr = command.ExecuteReader();

                if (dr.Read())
                {
                    // int.Parse reads the MAX value as text, and the +1 is applied here.
                    sonuc = int.Parse(dr["SONUC"].ToString()) + 1;
                }
                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }

            // A failed query leaves sonuc at 0, which is turned into 1 here.
            if (sonuc == 0) sonuc = 1;
            return sonuc;
        }

        /// <summary>
        /// Labels the 45 quick-stock buttons from the stok1 to stok45 settings in frmServerGiris,
        /// one butonYaz call each, in number order.
        /// </summary>
        private void HizliStokKartlariButonlari()
        {
            butonYaz(buttonStok1, frmServerGiris.stok1);
            butonYaz(buttonStok2, frmServerGiris.stok2);
            butonYaz(buttonStok3, frmServerGiris.stok3);
            butonYaz(buttonStok4, frmServerGiris.stok4);
            butonYaz(buttonStok5, frmServerGiris.stok5);
            butonYaz(buttonStok6, frmServerGiris.stok6);
            butonYaz(buttonStok7, frmServerGiris.stok7);
            butonYaz(buttonStok8, frmServerGiris.stok8);
            butonYaz(buttonStok9, frmServerGiris.stok9);
            butonYaz(buttonStok10, frmServerGiris.stok10);
            butonYaz(buttonStok11, frmServerGiris.stok11);
            butonYaz(buttonStok12, frmServerGiris.stok12);
            butonYaz(buttonStok13, frmServerGiris.stok13);
            butonYaz(buttonStok14, frmServerGiris.stok14);
            butonYaz(buttonStok15, frmServerGiris.stok15);
            butonYaz(buttonStok16, frmServerGiris.stok16);
            butonYaz(buttonStok17, frmServerGiris.stok17);
            butonYaz(buttonStok18, frmServerGiris.stok18);
            butonYaz(buttonStok19, frmServerGiris.stok19);
            butonYaz(buttonStok20, frmServerGiris.stok20);
            butonYaz(buttonStok21, frmServerGiris.stok21);
            butonYaz(buttonStok22, frmServerGiris.stok22);
            butonYaz(buttonStok23, frmServerGiris.stok23);
            butonYaz(buttonStok24, frmServerGiris.stok24);
            butonYaz(buttonStok25, frmServerGiris.stok25);
            butonYaz(buttonStok26, frmServerGiris.stok26);
            butonYaz(buttonStok27, frmServerGiris.stok27);
            butonYaz(buttonStok28, frmServerGiris.stok28);
            butonYaz(buttonStok29, frmServerGiris.stok29);
            butonYaz(buttonStok30, frmServerGiris.stok30);
            butonYaz(buttonStok31, frmServerGiris.stok31);
            butonYaz(buttonStok32, frmServerGiris.stok32);
            butonYaz(buttonStok33, frmServerGiris.stok33);
            butonYaz(buttonStok34, frmServerGiris.stok34);
            butonYaz(buttonStok35, frmServerGiris.stok35);
            butonYaz(buttonStok36, frmServerGiris.stok36);
            butonYaz(buttonStok37, frmServerGiris.stok37);
            butonYaz(buttonStok38, frmServerGiris.stok38);
            butonYaz(buttonStok39, frmServerGiris.stok39);
            butonYaz(buttonStok40, frmServerGiris.stok40);
            butonYaz(buttonStok41, frmServerGiris.stok41);
            butonYaz(buttonStok42, frmServerGiris.stok42);
            butonYaz(buttonStok43, frmServerGiris.stok43);
            butonYaz(buttonStok44, frmServerGiris.stok44);
            butonYaz(buttonStok45, frmServerGiris.stok45);
        }

        private void butonYaz(Button btn, string stokKoduSabit)
        {
            // The name lookup runs before the visibility test, so even empty or HIZLI codes cost
            // one web service call; with 45 buttons, Load makes 45 such calls.
            btn.Text = stokKoduSabit + " " + ws.stokAdiNe(stokKoduSabit);
            // Buttons with no code, or a code containing "HIZLI", are hidden. This method only
            // ever hides and never shows a button.
            if (stokKoduSabit == "" || stokKoduSabit.Contains("HIZLI")) btn.Visible = false;
        }

        /// <summary>
        /// Re-enables the header fields so a new document can be entered, and resets the date to
        /// today.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            txtMusteriKodu.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
            dtEvrakTarihi.Value = System.DateTime.Today;
        }

        /// <summary>
        /// Locks the header to an existing document: selects its depot, puts in its date and
        /// disables the depot, customer, date, series and sequence fields.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // Matching uses Contains on "no;", so depot "1" also matches an entry like
                // "11;..." and the first match in list order wins. When none matches, the
                // selection stays as it was.
                if (cmbDepo.Items[i].ToString().Contains(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            txtMusteriKodu.Enabled = false;
            dtEvrakTarihi.Value = sayimTarihi;
            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }

        /// <summary>
        /// Reads the stock movement lines of one document by series, sequence, tip, cins, document
        /// type and normal/return flag. The lines are joined to STOKLAR for the stock name, ordered
        /// by line number, and placed in a table named STOK_HAREKETLERI.
        /// </summary>
        public DataSet StokHarGetir(string EvrakSeri, string EvrakSira, string Tipi, string Cinsi, int EvrakTipi, int NormalIade)
        {
            SqlConnection conn;
            conn = new SqlConnection(frmServerGiris.connString);
            DataSet myDataSet = new DataSet();
            try
            {
                conn.Open();
                // sth_RECno and sth_sip_recid_recno are aliases of Guid columns. The two scalar
                // sub-selects pull the extension row's Guid and branch order uid from
                // STOK_HAREKETLERI_EK; SQL Server raises an error if either returns more than one
                // row. NOLOCK reads do not wait for writers' locks.
                string SqlCumlesi = "SET DATEFORMAT ymd SELECT SH.sth_Guid as sth_RECno,SH.sth_sip_uid AS sth_sip_recid_recno,(SELECT sthek_Guid FROM STOK_HAREKETLERI_EK  WITH (NOLOCK) WHERE sthek_related_uid=SH.sth_Guid) As sthek_Guid,(SELECT sth_subesip_uid FROM STOK_HAREKETLERI_EK  WITH (NOLOCK) WHERE sthek_related_uid=SH.sth_Guid) As sth_subesip_uid,SH.*,S.sto_isim,SH.sth_nakliyedeposu,sth_nakliyedurumu FROM STOK_HAREKETLERI SH WITH (NOLOCK) ,STOKLAR S  WITH (NOLOCK) where SH.sth_stok_kod=S.sto_kod and SH.sth_evrakno_seri=@EvrakSeri and SH.sth_evrakno_sira=@EvrakSira  AND SH.sth_tip=@Tipi and SH.sth_cins=@Cinsi and SH.sth_normal_iade =@NormalIade and SH.sth_evraktip=@EvrakTipi  ORDER BY SH.sth_satirno ASC";
                SqlDataAdapter myAdapter = new SqlDataAdapter(SqlCumlesi, conn);
                myAdapter.SelectCommand.Parameters.AddWithValue("@EvrakSeri", EvrakSeri ?? "");
                myAdapter.SelectCommand.Parameters.AddWithValue("@EvrakSira", EvrakSira ?? "");
                myAdapter.SelectCommand.Parameters.AddWithValue("@Tipi", Tipi ?? "");
                myAdapter.SelectCommand.Parameters.AddWithValue("@Cinsi", Cinsi ?? "");
                myAdapter.SelectCommand.Parameters.AddWithValue("@NormalIade", NormalIade);
                myAdapter.SelectCommand.Parameters.AddWithValue("@EvrakTipi", EvrakTipi);
                // 1800 seconds, i.e. thirty minutes.
                myAdapter.SelectCommand.CommandTimeout = 1800;
                myAdapter.Fill(myDataSet, "STOK_HAREKETLERI");
                conn.Close();
            }
            catch
            {
                // On failure the DataSet is returned as it is, possibly without any table, and
                // EvrakDetayYukle catches that.
                conn.Close();
            }
            return myDataSet;

        }

        /// <summary>
        /// Loads the lines linked to an invoice instead of by their own series. It first finds the
        /// invoice Guid through cha_Guid, then selects the movements whose sth_fat_uid equals it,
        /// with the same columns and ordering as StokHarGetir.
        /// </summary>
        public DataSet StokHarGetirFaturadan(string EvrakSeri, string EvrakSira, int NormalIade)
        {
            // When no invoice matches, guid is empty. The select then finds no lines or fails, and
            // either way EvrakDetayYukle ends with an empty list and zero totals.
            string guid = cha_Guid(EvrakSeri, EvrakSira);
            SqlConnection conn;
            conn = new SqlConnection(frmServerGiris.connString);
            DataSet myDataSet = new DataSet();
            try
            {
                conn.Open();
                string SqlCumlesi = "SET DATEFORMAT ymd SELECT SH.sth_Guid as sth_RECno,SH.sth_sip_uid AS sth_sip_recid_recno,(SELECT sthek_Guid FROM STOK_HAREKETLERI_EK  WITH (NOLOCK) WHERE sthek_related_uid=SH.sth_Guid) As sthek_Guid,(SELECT sth_subesip_uid FROM STOK_HAREKETLERI_EK  WITH (NOLOCK) WHERE sthek_related_uid=SH.sth_Guid) As sth_subesip_uid,SH.*,S.sto_isim,SH.sth_nakliyedeposu,sth_nakliyedurumu FROM STOK_HAREKETLERI SH WITH (NOLOCK) ,STOKLAR S  WITH (NOLOCK) where SH.sth_stok_kod=S.sto_kod AND SH.sth_normal_iade =@NormalIade and SH.sth_fat_uid=@guid  ORDER BY SH.sth_satirno ASC";
                SqlDataAdapter myAdapter = new SqlDataAdapter(SqlCumlesi, conn);
                myAdapter.SelectCommand.Parameters.AddWithValue("@NormalIade", NormalIade);
                myAdapter.SelectCommand.Parameters.AddWithValue("@guid", guid ?? "");
                myAdapter.SelectCommand.CommandTimeout = 1800;
                myAdapter.Fill(myDataSet, "STOK_HAREKETLERI");
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return myDataSet;

        }         

        /// <summary>
        /// Central reload that every number change ends in. It picks the source by evrakTipi,
        /// rebuilds lvListeUstBilgi and sums amount, discount and tax. For each line it also copies
        /// the customer code, date and lock flag into the header and locks it.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            
            DataSet Myds = new DataSet();
            // Depot number from the "no;name" text. An empty combo splits to a single empty part,
            // int.Parse throws, and the number becomes 1.
            string[] d = cmbDepo.Text.Split(';');
            string serNo = "1";
            try
            {
                serNo = d[0];
                islemYapilanDepoNo = int.Parse(serNo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
            if (evrakTipi == "SATISIRSALIYESI")
            {
                Myds = StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            }
            else
            {
                Myds = StokHarGetirFaturadan(txtEvrakSeri.Text, txtEvrakSira.Text, gelenNormalIade);
            }


            try
            {
                // If the query failed, the DataSet has no table and Tables[0] throws. The catch
                // below then clears the list and totals.
                DataTable tablo = Myds.Tables[0];
                lvListeUstBilgi.Items.Clear();

                string depono = "";
                DateTime sayimTarihi = DateTime.Today;
                if (tablo == null) return;
                double toplamKDVTutari = 0;
                double toplamTutar = 0;
                double toplamIndirim = 0;
                double toplamNet = 0;
                double satirTutarToplami = 0;
                for (int i = 0; i < tablo.Rows.Count; i++)
                {
                    DataRow row = tablo.Rows[i];
                    if (row.RowState == DataRowState.Deleted) continue;

                    // Values pass through ToString and double.Parse, so a DBNull value (empty
                    // text) throws and the catch below clears the whole list.
                    toplamTutar += double.Parse(row["sth_tutar"].ToString());
                    toplamIndirim += double.Parse(row["sth_iskonto1"].ToString());
                    toplamKDVTutari += double.Parse(row["sth_vergi"].ToString());
                    ListViewItem item = new ListViewItem(row["sth_RECno"].ToString());
                    item.SubItems.Add(row["sth_stok_kod"].ToString());
                    item.SubItems.Add(row["sto_isim"].ToString());

                    // Header fields are overwritten on every line, so the last line's depot,
                    // customer and date win.
                    depono = row["sth_giris_depo_no"].ToString();
                    this.txtMusteriKodu.Text = row["sth_cari_kodu"].ToString();
                    string kilitmi = row["sth_kilitli"].ToString();
                    // bool.Parse reads the text form of sth_kilitli; a true value on any line
                    // marks the document locked.
                    if (bool.Parse(kilitmi) == true)
                    {
                        this.evrakKilitlimi = 1;
                    }
                    sayimTarihi = DateTime.Parse(row["sth_tarih"].ToString());
                    // Called once per line. A document with at least one line ends with its header
                    // disabled, while an empty one leaves the header as it was.
                    EvrakUstBilgiKilitle(depono, sayimTarihi, tip, cins);
                    
                    item.SubItems.Add(row["sth_miktar"].ToString());

                    // Unit price is amount over quantity, e.g. 250 / 4 = 62.50. Because this is
                    // double division, a zero quantity gives infinity or NaN instead of an
                    // exception.
                    double fiyat = double.Parse(row["sth_tutar"].ToString()) / double.Parse(row["sth_miktar"].ToString());
                    item.SubItems.Add(string.Format("{0:#,##0.00}", fiyat));

                    double tutar = double.Parse(row["sth_tutar"].ToString());
                    item.SubItems.Add(string.Format("{0:#,##0.00}", tutar));

                    item.SubItems.Add(row["sth_satirno"].ToString());
                    item.SubItems.Add(row["sth_Guid"].ToString());
                    
                    lvListeUstBilgi.Items.Add(item);
                }
                
               
               

                // The #,##0.00 format groups thousands and keeps two decimals, e.g. 1234.5 shows
                // as 1,234.50 under an English culture.
                lblAraToplam.Text = string.Format("{0:#,##0.00}", toplamTutar);
                    lblIndirimToplami.Text = string.Format("{0:#,##0.00}", toplamIndirim);
                    lblKDVToplami.Text = string.Format("{0:#,##0.00}", toplamKDVTutari);
                    // Grand total is amount minus discount plus tax, e.g. 1000 - 100 + 180 = 1080.
                    satirTutarToplami = toplamTutar - toplamIndirim + toplamKDVTutari;
                    lblGenelToplam.Text = string.Format("{0:#,##0.00}", satirTutarToplami);
                
            }
            catch
            {
                // Any failure while reading or parsing leaves an empty list and all four totals at
                // 0.00, discarding lines already added.
                lvListeUstBilgi.Items.Clear();
                lblAraToplam.Text = string.Format("{0:#,##0.00}", 0.0);
                lblIndirimToplami.Text = string.Format("{0:#,##0.00}", 0.0);
                lblKDVToplami.Text = string.Format("{0:#,##0.00}", 0.0);
                lblGenelToplam.Text = string.Format("{0:#,##0.00}", 0.0);
            }
        }

        /// <summary>
        /// Fills cmbDepo from the cached Depolar.depolistesi entries (dep_dizi text, later split at
        /// ';') and selects the user's default depot.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();

            for (int i = 0; i < Depolar.depolistesi.Count; i++)
            {
                this.cmbDepo.Items.Add(Depolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // Uses the same Contains match on "no;" as EvrakUstBilgiKilitle, so the first
                // entry containing the default number followed by ';' is chosen.
                if (cmbDepo.Items[i].ToString().Contains(frmServerGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    this.cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            // This runs after the default-depot search and selects the first depot only when none matched.
            if (cmbDepo.SelectedIndex < 0 && cmbDepo.Items.Count > 0) cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the depot list from the web service table DEPOLAR as "dep_no;dep_adi" strings
        /// instead of from the cached list; a missing table leaves the combo empty.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet myDataSet = new DataSet();
            myDataSet = ws.DepoListesi();

            DataTable tablo = myDataSet.Tables["DEPOLAR"];

            cmbDepo.Items.Clear();
            if (tablo == null) return;
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                DataRow row = tablo.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;

                this.cmbDepo.Items.Add(row["dep_no"].ToString() + ";" + row["dep_adi"].ToString());
            }
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(frmServerGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    this.cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex > 0) cmbDepo.SelectedIndex = 0;
        }


        private void pictureKlavye_Click(object sender, EventArgs e)
        {

        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            // Application.Exit ends the whole application, not only this form.
            Application.Exit();
        }


        

        /// <summary>
        /// Steps back one number and reloads. From "0" the value drops to -1 and is set to 1; from
        /// "1" it becomes 0, which is kept. Only empty text is screened, and any other text goes
        /// straight to int.Parse.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int fno = 0;
            fno = int.Parse(txtEvrakSira.Text);
            fno--;
            if (fno < 0) fno = 1;
            txtEvrakSira.Text = fno.ToString();
            EvrakDetayYukle(tip, cins);
            // Marks the form as showing an existing number after the reload.
            yeniEvrakmi = false;
            
        }

        /// <summary>
        /// Starts a new document: clears the customer search box, gets the next number by the same
        /// rule as Load, reopens the header with today's date and reloads the lines for that
        /// number.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            this.txtCariKodu.Text = "";
            int end = 0;
            if (evrakTipi == "SATISIRSALIYESI")
            {
                // islemYapilanDepoNo here is the value left by the last Load or EvrakDetayYukle;
                // it is not re-read from cmbDepo.
                end = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
            }
            else
            {
                end = SonFaturaEvrakNo(txtEvrakSeri.Text);
            }
            txtEvrakSira.Text = end.ToString();
            
            EvrakUstBilgiKilitAc();
            dtEvrakTarihi.Value = System.DateTime.Today;

            EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Steps forward one number with no upper limit and reloads; a number with no lines shows
        /// an empty list and zero totals.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int fno = 0;
            fno = int.Parse(txtEvrakSira.Text);
            fno++;
            txtEvrakSira.Text = fno.ToString();
            EvrakDetayYukle(tip,cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Leaving an empty sequence box pulls focus back into it. Any other text reloads that
        /// document, so a typed number takes effect when the user leaves the box.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                return;
            }
            EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Enter with a barcode looks up the stock in BARKOD mode; Enter on an empty box keeps
        /// focus there.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD",txtBarkod.Text);
                    
                }
                else
                {
                    txtBarkod.Focus();
                }
            }
        }

        /// <summary>
        /// Works like the barcode handler but looks up by stock code in STOKKODU mode.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU",txtStokKodu.Text);
                }
                else
                {
                    txtStokKodu.Focus();
                }
            }
        }


        
    }
}
