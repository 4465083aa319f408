/*
 * Builds a numbered label document on a terminal and turns its lines into print records. On load
 * it checks the web service, creates MBTETIKETLERDETAY when it is missing, takes the next document
 * number and fills the depot, template and printer lists. A scan or stock code goes through
 * StokBilgileriniYukle, which sets stokBulundumu and the stock fields that Ekle checks and saves
 * as a pending line. EvrakDetayYukle then refreshes both lists. The print button drains pending
 * lines through EtiketleriBirlestir, which writes MBTETIKETLER, ETIKET and ETIKETBAS rows via
 * EtiketKaydet and deletes the lines it used.
 */
#define TRACE

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;




using WS.WSOtomasyon;
using VallaRo;

namespace WS
{
    public partial class frmTerminalMarketEtiketBasimi : System.Windows.Forms.Form
	{
	    /// <summary>
	    /// Controls created in InitializeComponent. The handlers below test and set tabControl1
	    /// indexes directly: 0 is the document page, 1 the entry page, 2 the list page and 3 the
	    /// search page.
	    /// </summary>
	    private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage3;
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFisNoIleri;
        private System.Windows.Forms.Button btnFisNoGeri;
        private System.Windows.Forms.Button btnYeniFis;
        private System.Windows.Forms.DateTimePicker dtEvrakTarihi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.PictureBox pictureKlavye;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView lvListeUstBilgi;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdi;
        private System.Windows.Forms.PictureBox pictureKlavye2;
        private System.Windows.Forms.PictureBox pictureKapat;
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
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeaderEtiketMiktari;
        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbYazicilar;
        private System.Windows.Forms.Button btnEtiketSecDevamEt;
        private System.Windows.Forms.ColumnHeader columnHeaderAktif;
        private System.Windows.Forms.PictureBox pictureBoxYeniStok;
        private System.Windows.Forms.Label lblDepodakiFiyati;
        private intTextBox txtEtiketMiktari;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblBirimAdi;
        private System.Windows.Forms.TextBox txtCevrim;
        private System.Windows.Forms.ComboBox cmbBirim;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkCokluEtiket;
        private System.Windows.Forms.Button btnEtiketleriAktar;
        private System.Windows.Forms.ListView lsEtiketDetay;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblEtiketSayisi;
        private System.Windows.Forms.Button btnEtiketDetaySil;
        /// <summary>
        /// Web service proxy used for lookups, for loading documents and for deletes. Its Url is
        /// set from frmTerminalGiris.WebServisUrl in the Load handler before the first call made
        /// there.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// Copied from the found stock's sto_detay_takip. Only the value 0 lets the entry flow go
        /// on to the price lookup and the quantity box.
        /// </summary>
        public int sto_detay_takip = 0;

        /// <summary>
        /// Depot number in use, taken from the text before ';' in cmbDepo. EvrakDetayYukle and
        /// cmbDepo_SelectedIndexChanged set it. Yazicilar, the barcode and price lookups, Ekle and
        /// EtiketleriBirlestir read it, so it has to be set before they run.
        /// </summary>
        public int islemYapilanDepoNo = 0;

        /// <summary>
        /// Set by StokBilgileriniYukle for each found stock. The producer code comes from the stock
        /// row, and the flag is the URETICIKODU parameter read with -1 as its default.
        /// </summary>
        public string ureticiKontrolVarmi = "";
        public string sto_uretici_kodu = "";
        /// <summary>
        /// Unit conversion factor of the last found stock, parsed from txtCevrim.
        /// EvrakBaslangicDegerleri resets it to 1.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// True only after StokBilgileriniYukle has used a row. Ekle and its checks refuse to save
        /// while it is false, so a failed scan blocks adding until a lookup succeeds.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Set to true each time the Load routine runs and to false after moving with the previous
        /// and next buttons.
        /// </summary>
        public bool yeniEvrakmi = true;
        
        /// <summary>
        /// Used at load to test for the pending-detail table and create it.
        /// </summary>
        private clsGuncelle clsUpdate = new clsGuncelle();

        /// <summary>
        /// Selection state of the list page: the ID, the stock code and the third column of the
        /// chosen row. An ID of "0" means nothing is selected, and the delete controls stay hidden.
        /// </summary>
        private string secilenSatirID="0";
        private string secilenListeStokKodu = "";
        private string secilenEtiketMiktar = "";
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";

        /// <summary>
        /// ID of the line chosen in the pending list at the bottom of the form. "0" means none is
        /// chosen; btnEtiketDetaySil_Click reads it.
        /// </summary>
        private string SECILENETIKETDETAYID = "0";

        private System.ComponentModel.IContainer components = null;

        
        /// <summary>
        /// Only builds the controls. All data loading happens in the Load handler, which btnYeniFis
        /// also reruns.
        /// </summary>
        public frmTerminalMarketEtiketBasimi()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Guards tab changes. Without a document number the user is sent back to page 0, and that
        /// assignment re-enters this handler harmlessly. Without a selected depot, focus goes to
        /// the depot box while the new tab stays shown. Otherwise the entry page focuses the
        /// barcode box and the search page focuses the stock code search box.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
            }
            else if(cmbDepo.SelectedIndex<0)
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
        /// Starts or restarts a document. The connection test comes first because every later step
        /// calls the web service or the database; if it fails, the form closes. The order of the
        /// later steps matters: the proxy Url is set before SonEtiketEvrakNo, and the number is in
        /// txtEvrakSira before EvrakDetayYukle reads it. EvrakUstBilgiKilitAc runs last, so depot
        /// and date are editable even when the loaded document already has rows and was locked.
        /// </summary>
        private void frmTerminalMarketEtiketBasimi_Load(object sender, System.EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                Close();
            }
            else
            {
                yeniEvrakmi = true;
                // Creates the pending-detail table on first use. Ekle stores lines there, and
                // MIROLIAEtiketEvragiGetir and EtiketleriBirlestir read from it.
                if (!clsUpdate.tabloVarmi("MBTETIKETLERDETAY"))
                {
                    string sqleTicaret = "CREATE TABLE [dbo].[MBTETIKETLERDETAY]([ID] [int] IDENTITY(1,1) NOT NULL,                                              \r\n                                            [EVRAKSERI] [NVARCHAR] (50) NULL, \r\n                                            [EVRAKSIRA] [int] not NULL,     \r\n                                            [TERMINALNO] [int] not NULL,                                            \r\n                                            [KULLANICIADI] [int] not NULL,                                            \r\n                                            [DEPONO] [int] not NULL,                                            \r\n                                            [YAZICIADI] [NVARCHAR] (100) NULL, \r\n                                            [SABLONADI] [NVARCHAR] (100) NULL, \r\n                                            [OKUTULANBARKOD] [NVARCHAR] (100) NULL, \r\n                                            [ETIKETMIKTARI] [int] not NULL,                                            \r\n                                            [COKLU] [int] not NULL,                                            \r\n                                            [AKTIF] [int] not NULL,                                            \r\n                                            [STOKKODU] [NVARCHAR] (100) NULL, \r\n\r\nCONSTRAINT [PK_MBTETIKETLERDETAY] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)\r\n) ON [PRIMARY]";
                    clsGuncelle.SQLCalistir(sqleTicaret, false);
                }

                ws.Url = frmTerminalGiris.WebServisUrl;
                // The service supplies the next document number. A new document therefore shows an
                // empty list unless lines already carry that number.
                int sSiraNo = ws.SonEtiketEvrakNo();
                txtEvrakSira.Text = sSiraNo.ToString();

                dtEvrakTarihi.Value = DateTime.Today;

                // Selecting the user's default depot raises cmbDepo_SelectedIndexChanged when the
                // selection changes. That handler sets islemYapilanDepoNo and loads printers and
                // the document, and the explicit calls below then repeat that work.
                DepolariYukle();
                EtiketTipleri();
                Yazicilar();
                

                EvrakDetayYukle();
                EvrakUstBilgiKilitAc();

                txtBarkod.Focus();
            }
        }

        /// <summary>
        /// Reopens depot and date for editing. EvrakUstBilgiKilitle is its counterpart.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true; 
            dtEvrakTarihi.Enabled = true; 
        }

        /// <summary>
        /// Pins the header to an existing document. It selects the first depot item whose text
        /// contains depoNo followed by ';', sets the date and disables both controls, so later
        /// lines stay in the same depot. Changing the selection raises
        /// cmbDepo_SelectedIndexChanged, which reloads the document; the nested call finds that
        /// item already selected, so it goes no deeper. If no item matches, the current selection
        /// is kept but still locked.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo ,DateTime sayimTarihi)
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
        /// Reloads the document named in txtEvrakSira into the list page, then into the pending
        /// list. The depot number is parsed from the combo text first; text with no number before
        /// ';', such as empty text, falls back to 1. The depot and date of the last listed row are
        /// kept. When at least one row exists, the header is locked to them.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet myDS = new DataSet();
            string[] sOz = cmbDepo.Text.Split(';');
            string sDepoNo = "1";
            try { sDepoNo = sOz[0]; islemYapilanDepoNo = int.Parse(sDepoNo); }
            catch { islemYapilanDepoNo = 1; }

            // The service result is read by column name: ID, STOKKODU, sto_isim, DEPONO, TARIH,
            // ETIKETMIKTARI and AKTIF.
            myDS = ws.EtiketEvragiGetir(txtEvrakSira.Text);
            DataTable myDT = myDS.Tables[0];
            
            lvListeUstBilgi.Items.Clear();
            string dDepoNo = "";
            DateTime dSayimTarihi = DateTime.Today;
            if (myDT == null) return;

            for (int i = 0; i < myDT.Rows.Count; i++)
            {
                DataRow theRow = myDT.Rows[i];
                if (theRow.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(theRow["ID"].ToString());
                    lvi.SubItems.Add(theRow["STOKKODU"].ToString());
                    lvi.SubItems.Add(theRow["sto_isim"].ToString());

                    // Each row overwrites these values, so the last row in the result decides the
                    // locked depot and date. TARIH is parsed from its string form with the current
                    // culture.
                    dDepoNo = theRow["DEPONO"].ToString();
                    dSayimTarihi = DateTime.Parse(theRow["TARIH"].ToString());

                    lvi.SubItems.Add(theRow["ETIKETMIKTARI"].ToString());
                    lvi.SubItems.Add(theRow["AKTIF"].ToString());
                    lvListeUstBilgi.Items.Add(lvi);
                }
            }

            // An empty document leaves the depot, the date and their enabled state as they were.
            if (dDepoNo != "") EvrakUstBilgiKilitle(dDepoNo, dSayimTarihi);

            MIROLIAEvrakDetayYukle();
        }

        /// <summary>
        /// Reads one document's pending lines straight from the database, using the connection
        /// string from frmServerGiris. The inner join with STOKLAR drops lines whose stock code has
        /// no stock card. Rows come newest ID first, and a null number is sent as an empty string.
        /// Any failure is swallowed, and the DataSet is then returned without the MBTETIKETLERDETAY
        /// table.
        /// </summary>
        public DataSet MIROLIAEtiketEvragiGetir(string etiketEvrakNo)
        {
            SqlConnection myConn = new SqlConnection(frmServerGiris.connString);
            DataSet myDS = new DataSet();

            try
            {
                myConn.Open();
                // SET DATEFORMAT ymd runs in the same batch ahead of the SELECT, so date strings
                // in this batch are read as year-month-day.
                string Sql_String = "SET DATEFORMAT ymd SELECT E.*      \r\n\t  ,S.sto_isim\t  \r\n  FROM MBTETIKETLERDETAY E,STOKLAR S WHERE E.STOKKODU =S.sto_kod AND E.EVRAKSIRA=@EVRAKSIRA ORDER BY ID DESC";


                SqlDataAdapter myDA = new SqlDataAdapter(Sql_String, myConn);
                myDA.SelectCommand.CommandTimeout = 1800;
                myDA.SelectCommand.Parameters.AddWithValue("@EVRAKSIRA", etiketEvrakNo == null ? "" : etiketEvrakNo);
                myDA.Fill(myDS, "MBTETIKETLERDETAY");

                myConn.Close();
            }
            catch
            {
                myConn.Close();
            }

            return myDS;
        }

        /// <summary>
        /// Fills the bottom list with the current document's pending lines, including template and
        /// printer, and shows their count; for example, three lines give "3-SATIR ETIKET". It
        /// repeats the depot parsing from EvrakDetayYukle, so it sets islemYapilanDepoNo as well.
        /// </summary>
        private void MIROLIAEvrakDetayYukle()
        {
            DataSet myDS = new DataSet();
            string[] sOz = cmbDepo.Text.Split(';');
            string sDepoNo = "1";
            try { sDepoNo = sOz[0]; islemYapilanDepoNo = int.Parse(sDepoNo); }
            catch { islemYapilanDepoNo = 1; }

            myDS = MIROLIAEtiketEvragiGetir(txtEvrakSira.Text);
            DataTable myDT = myDS.Tables[0];

            lsEtiketDetay.Items.Clear();
            if (myDT == null) return;

            for (int i = 0; i < myDT.Rows.Count; i++)
            {
                DataRow theRow = myDT.Rows[i];
                if (theRow.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(theRow["ID"].ToString());
                    lvi.SubItems.Add(theRow["STOKKODU"].ToString());
                    lvi.SubItems.Add(theRow["sto_isim"].ToString());
                    lvi.SubItems.Add(theRow["ETIKETMIKTARI"].ToString());
                    lvi.SubItems.Add(theRow["AKTIF"].ToString());
                    lvi.SubItems.Add(theRow["SABLONADI"].ToString());
                    lvi.SubItems.Add(theRow["YAZICIADI"].ToString());
                    lsEtiketDetay.Items.Add(lvi);
                }
            }

            lblEtiketSayisi.Text = (lsEtiketDetay.Items.Count) + "-SATIR ETIKET";
        }


        /// <summary>
        /// Fills the depots from the dep_dizi strings of Terminal_Depolar.depolistesi, which the
        /// ';' parsing elsewhere expects in the form number;name. It then selects the user's
        /// default depot with the same contains test used in EvrakUstBilgiKilitle.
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
                    break;
                }
            }
        }

        private void DepolariYukle_()
        {
            DataSet myDS = new DataSet();
            myDS = ws.DepoListesi();
            DataTable myDT = myDS.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            if (myDT == null) return;
            for (int i = 0; i < myDT.Rows.Count; i++)
            {
                DataRow theRow = myDT.Rows[i];
                if (theRow.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(theRow["dep_no"].ToString() + ";" + theRow["dep_adi"].ToString());
                    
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
        }

        /// <summary>
        /// Loads label templates from the service and strips ".repx" from each file name, so
        /// "Raf.repx" shows as "Raf". This text is what Ekle saves as SABLONADI and what the
        /// multi-label check searches for "Coklu". The first template is selected when any exist.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet myDS = new DataSet();
            myDS = ws.EtiketSablonlari();
            DataTable myDT = myDS.Tables[0];
            cmbEtiketTipi.Items.Clear();
            if (myDT == null) return;
            for (int i = 0; i < myDT.Rows.Count; i++)
            {
                DataRow theRow = myDT.Rows[i];
                if (theRow.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(theRow["DOSYAADI"].ToString().Replace(".repx",""));
                }
            }

            if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads printers of kind ETIKET for islemYapilanDepoNo, so it has to run after the depot
        /// number is set; every depot change calls it again. The first printer is selected, then
        /// replaced by the user's default printer when its name equals an item exactly.
        /// </summary>
        private void Yazicilar()
        {
            DataSet myDS = new DataSet();
            myDS = ws.YazicilariListele(islemYapilanDepoNo.ToString(),"ETIKET");
            DataTable myDT = myDS.Tables[0];
            cmbYazicilar.Items.Clear();
            if (myDT == null) return;
            for (int i = 0; i < myDT.Rows.Count; i++)
            {
                DataRow theRow = myDT.Rows[i];
                if (theRow.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(theRow["YAZICI"].ToString());

                }
            }

            if (cmbYazicilar.Items.Count > 0) cmbYazicilar.SelectedIndex = 0;

            if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici != "")
            {
                for (int i = 0; i < cmbYazicilar.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici == cmbYazicilar.Items[i].ToString())
                    {
                        cmbYazicilar.SelectedIndex = i;
                        break;
                    }
                }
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
        /// Steps to the previous document number and reloads it. A result below 0 becomes 1: from
        /// "0" the number goes to -1 and then to 1, while from "1" it goes to 0 and stays there.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int fisNo = 0;
            fisNo = int.Parse(txtEvrakSira.Text);
            fisNo--;
            if (fisNo < 0) fisNo = 1;
            txtEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Starts a fresh document by rerunning the whole Load routine, including the connection
        /// test, the table check and the request for a new number.
        /// </summary>
        private void btnYeniFis_Click(object sender, System.EventArgs e)
        {
            frmTerminalMarketEtiketBasimi_Load(sender, e);
        }

        /// <summary>
        /// Steps to the next number with no upper limit. A number with no rows shows empty lists
        /// and leaves the header as it was.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int fisNo = 0;
            fisNo = int.Parse(txtEvrakSira.Text);
            fisNo++;
            txtEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        private void cmbSayimNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            EvrakDetayYukle();
        }

        /// <summary>
        /// An empty number keeps focus in the box. Any other value reloads the document as soon as
        /// focus leaves.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else EvrakDetayYukle();
        }

        /// <summary>
        /// Enter with text looks the value up as a barcode. Enter on an empty box only refocuses
        /// it.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if(txtBarkod.Text!="")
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
        /// Enter looks the text up as a stock code. btnEtiketSecDevamEt and btnDevam reuse this
        /// handler by calling it directly with a synthetic Enter key.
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
        /// Looks up a stock and prepares the entry page. Tipi picks the service call and the result
        /// table: "BARKOD" uses BarkodtanStokGetir for the current depot and BARKOD_TANIMLARI, and
        /// anything else uses StokGetir and STOKLAR. Only the first row is used. On success the
        /// searched box turns green and the stock and unit fields are filled. On failure the fields
        /// are cleared, the box turns red and a new stock card may be offered.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                // An empty Tipi does nothing and leaves stokBulundumu as it was.
                if (Tipi != "")
                {
                    // Reset before the lookup, so a lookup that finds nothing or throws leaves no
                    // earlier stock marked as found.
                    stokBulundumu = false;

                    bool teraziBarkodVarmi = false;
                    double teraziMiktari = 0;
                    string teraziBarkoduBasi = "";

                    // When frmTerminalGiris.teraziBarkoduUygulamasiVarmi is on, a code that starts
                    // with 20 to 29 and is exactly 13 characters long is searched as a barcode by
                    // its first 7 characters, whatever Tipi was. For example, "2112345012340" is
                    // looked up as "2112345". A 12-character code with the same start is searched
                    // unchanged.
                    if (StokKoduYadaBarkodu.Length >= 2 && (StokKoduYadaBarkodu.Substring(0, 2) == "20" || StokKoduYadaBarkodu.Substring(0, 2) == "21" || StokKoduYadaBarkodu.Substring(0, 2) == "22" || StokKoduYadaBarkodu.Substring(0, 2) == "23" || StokKoduYadaBarkodu.Substring(0, 2) == "24" || StokKoduYadaBarkodu.Substring(0, 2) == "25" || StokKoduYadaBarkodu.Substring(0, 2) == "26" || StokKoduYadaBarkodu.Substring(0, 2) == "27" || StokKoduYadaBarkodu.Substring(0, 2) == "28" || StokKoduYadaBarkodu.Substring(0, 2) == "29") && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziBarkodVarmi = true;
                            teraziBarkoduBasi = StokKoduYadaBarkodu.Substring(0, 7);
                            teraziMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = teraziBarkoduBasi;
                        }
                    }

                    System.Data.DataSet myDS = new System.Data.DataSet();
                    if (Tipi=="BARKOD")
                    {
                        myDS = ws.BarkodtanStokGetir(StokKoduYadaBarkodu,islemYapilanDepoNo);
                    }
                    else
                    {
                        myDS = ws.StokGetir(StokKoduYadaBarkodu);
                    }
                    
                    DataTable myDT = new DataTable();
                    if (Tipi=="BARKOD")
                    {
                        myDT = myDS.Tables["BARKOD_TANIMLARI"];
                    }
                    else
                    {
                        myDT = myDS.Tables["STOKLAR"];
                    }
                    
                    // If the table has several rows, only the first is used; a table with no rows
                    // takes the not-found branch.
                    if (myDT.Rows.Count > 0)
                    {
                        DataRow theRow = myDT.Rows[0];
                        
                        if (Tipi=="BARKOD")
                        {
                            txtBarkod.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            txtStokKodu.BackColor = Color.LightGreen;
                        }
                        
                        // The unit list is rebuilt from the four unit names, so its index equals
                        // bar_birimpntr minus one.
                        cmbBirim.Items.Clear();
                        if (theRow.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu = true;
                            txtStokKodu.Text = theRow["sto_kod"].ToString();
                            txtStokAdi.Text = theRow["sto_isim"].ToString();
                            sto_uretici_kodu = theRow["sto_uretici_kodu"].ToString();
                            ureticiKontrolVarmi = ws.parametreDegerOku("URETICIKODU", "-1");
                            cmbBirim.Items.Add(theRow["sto_birim1_ad"].ToString());
                            cmbBirim.Items.Add(theRow["sto_birim2_ad"].ToString());
                            cmbBirim.Items.Add(theRow["sto_birim3_ad"].ToString());
                            cmbBirim.Items.Add(theRow["sto_birim4_ad"].ToString());

                            // bar_birimpntr picks the unit of the scanned barcode. Unit 1 keeps
                            // its own factor; units 2 to 4 multiply unit 1's factor by their own.
                            // For example, unit 1 factor 1 and unit 2 factor 12 with pointer "2"
                            // give a conversion of 12 and select index 1. Any other pointer value
                            // falls back to unit 1.
                            if (theRow["bar_birimpntr"].ToString() == "1")
                            {
                                lblBirimAdi.Text = theRow["sto_birim1_ad"].ToString() ;
                                txtCevrim.Text = (float.Parse(theRow["sto_birim1_katsayi"].ToString())).ToString();
                                cmbBirim.SelectedIndex = 0;
                            }
                            else if (theRow["bar_birimpntr"].ToString() == "2")
                            {
                                lblBirimAdi.Text = theRow["sto_birim2_ad"].ToString();
                                txtCevrim.Text = (float.Parse(theRow["sto_birim1_katsayi"].ToString()) * float.Parse(theRow["sto_birim2_katsayi"].ToString())).ToString();
                                cmbBirim.SelectedIndex = 1;
                            }
                            else if (theRow["bar_birimpntr"].ToString() == "3")
                            {
                                lblBirimAdi.Text = theRow["sto_birim3_ad"].ToString();
                                txtCevrim.Text = (float.Parse(theRow["sto_birim1_katsayi"].ToString()) * float.Parse(theRow["sto_birim3_katsayi"].ToString())).ToString();
                                cmbBirim.SelectedIndex = 2;
                            }
                            else if (theRow["bar_birimpntr"].ToString() == "4")
                            {
                                lblBirimAdi.Text = theRow["sto_birim4_ad"].ToString();
                                txtCevrim.Text = (float.Parse(theRow["sto_birim1_katsayi"].ToString()) * float.Parse(theRow["sto_birim4_katsayi"].ToString())).ToString();
                                cmbBirim.SelectedIndex = 3;
                            }
                            else
                            {
                                lblBirimAdi.Text = theRow["sto_birim1_ad"].ToString();
                                txtCevrim.Text = (float.Parse(theRow["sto_birim1_katsayi"].ToString())).ToString();
                                cmbBirim.SelectedIndex = 0;
                            }

                            // A product of zero prints as "0" and is replaced by "1", so cevrim is
                            // not 0; a unit 2 factor of 0, for example, ends as 1.
                            if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                            cevrim = float.Parse(txtCevrim.Text);

                            // Only stocks with sto_detay_takip 0 get a depot price lookup and move
                            // on to the quantity box. Other stocks get a message telling the user
                            // to use the other label menus, and focus stays where it was.
                            sto_detay_takip = int.Parse(theRow["sto_detay_takip"].ToString());
                            if (theRow["sto_detay_takip"].ToString()=="0")
                            {
                                lblDepodakiFiyati.Text = ws.fn_StokSatisFiyati(txtStokKodu.Text, 1, islemYapilanDepoNo).ToString();

                                txtEtiketMiktari.SelectAll();
                                txtEtiketMiktari.Focus();
                            }
                            else
                            {
                                MessageBox.Show("Bu Etiketi Basmak için diğer etiket Menülerini Kullanınız...");
                            }
                        }
                    }
                    else
                    {
                        // The field reset also empties the box just searched, so the red box is
                        // left empty and ready for a new scan.
                        stokBulundumu = false;
                        EvrakBaslangicDegerleri();
                        if (Tipi =="BARKOD")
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

                        
                        // The offer to open frmTerminalYeniStok appears only for users with
                        // STOK_KARTI or SUPERVISOR equal to 1, and its default button is No. The
                        // form opens modeless, and the lookup is not repeated when it closes.
                        if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                        {
                            if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                frmTerminalYeniStok myForm = new frmTerminalYeniStok();
                                myForm.Show();
                            }
                        }
                    }

                }
            }
        }
                
        /// <summary>
        /// Clears the stock part of the entry page, resets cevrim and sto_detay_takip, and sets the
        /// quantity back to 1. stokBulundumu is left as it is, so after a reset it is Ekle's empty
        /// stock code check that blocks a repeated add.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtEtiketMiktari.Text = "1";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Enter adds the line unless the quantity text is exactly "0". Any other text goes to
        /// Ekle, which runs its own checks.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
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

        /// <summary>
        /// Writes one print record into MBTETIKETLER with up to 21 stock codes, then one ETIKET row
        /// and one ETIKETBAS row through the two helpers below. TERMINALNO must be numeric text: it
        /// is parsed before the insert, and only SqlException is caught. The method returns true
        /// once the insert and the helper calls have run. The helpers swallow their own errors, so
        /// true confirms only the MBTETIKETLER insert. A SqlException from the insert returns false
        /// and skips the helpers.
        /// </summary>
        public bool EtiketKaydet(string TERMINALNO, string KULLANICIADI, int EVRAKSIRA,DateTime TARIH, DateTime KAYITZAMANI, DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, int ETIKETMIKTARI, string BIRIMKODU, string OKUTULANBARKOD, string ACIKLAMA1, string ACIKLAMA2, string ACIKLAMA3, int AKTIF, string SABLONADI, string YAZICIADI, string ULKEADI, string ICAMBALAJMIKTARI,DateTime SKT, string STOKKODU2, string STOKKODU3, string STOKKODU4, string STOKKODU5, string STOKKODU6, string STOKKODU7, string STOKKODU8, string STOKKODU9, string STOKKODU10, string STOKKODU11, string STOKKODU12, string STOKKODU13, string STOKKODU14, string STOKKODU15, string STOKKODU16, string STOKKODU17, string STOKKODU18, string STOKKODU19, string STOKKODU20, string STOKKODU21)
        {
            bool kaydet = false;
          
            SqlConnection myConn = new SqlConnection(frmServerGiris.connString);

            try
            {
                myConn.Open(); 
                string Sql_String="SET DATEFORMAT ymd INSERT INTO [dbo].[MBTETIKETLER]\r\n           ([TERMINALNO]\r\n           ,[KULLANICIADI]           \r\n           ,[EVRAKSIRA]\r\n           ,[TARIH]\r\n           ,[KAYITZAMANI]\r\n           ,[GUNCELLEMEZAMANI]\r\n           ,[DEPONO]\r\n           ,[STOKKODU]\r\n           ,[PARTIKODU]\r\n           ,[LOTNO]\r\n           ,[SERINUMARASI]\r\n           ,[MIKTAR]\r\n           ,[ETIKETMIKTARI]\r\n           ,[BIRIMKODU]       \r\n           ,[OKUTULANBARKOD]\r\n           ,[ACIKLAMA1]\r\n           ,[ACIKLAMA2]\r\n           ,[ACIKLAMA3] \r\n           ,[SABLONADI] \r\n           ,[YAZICIADI] \r\n           ,[AKTIF],ULKEADI,ICAMBALAJMIKTARI,SKT,STOKKODU2,STOKKODU3,STOKKODU4,STOKKODU5,STOKKODU6,STOKKODU7,STOKKODU8,STOKKODU9,STOKKODU10,STOKKODU11,STOKKODU12,STOKKODU13,STOKKODU14,STOKKODU15,STOKKODU16,STOKKODU17,STOKKODU18,STOKKODU19,STOKKODU20,STOKKODU21)\r\n     VALUES\r\n           (@TERMINALNO\r\n           ,@KULLANICIADI         \r\n           ,@EVRAKSIRA\r\n           ,@TARIH\r\n           ,@KAYITZAMANI\r\n           ,@GUNCELLEMEZAMANI\r\n           ,@DEPONO\r\n           ,@STOKKODU\r\n           ,@PARTIKODU\r\n           ,@LOTNO\r\n           ,@SERINUMARASI\r\n           ,@MIKTAR\r\n           ,@ETIKETMIKTARI\r\n           ,@BIRIMKODU          \r\n           ,@OKUTULANBARKOD\r\n           ,@ACIKLAMA1\r\n           ,@ACIKLAMA2\r\n           ,@ACIKLAMA3\r\n           ,@SABLONADI    \r\n           ,@YAZICIADI      \r\n           ,@AKTIF,@ULKEADI,@ICAMBALAJMIKTARI,@SKT,@STOKKODU2,@STOKKODU3,@STOKKODU4,@STOKKODU5,@STOKKODU6,@STOKKODU7,@STOKKODU8,@STOKKODU9,@STOKKODU10,@STOKKODU11,@STOKKODU12,@STOKKODU13,@STOKKODU14,@STOKKODU15,@STOKKODU16,@STOKKODU17,@STOKKODU18,@STOKKODU19,@STOKKODU20,@STOKKODU21)";

                // A count of 0 is stored as 1, and this adjusted count is also what both helper
                // rows receive.
                if (ETIKETMIKTARI == 0) ETIKETMIKTARI = 1;

                SqlCommand myComm = new SqlCommand(Sql_String, myConn);
                myComm.CommandTimeout = 7200;
                myComm.Parameters.AddWithValue("@TERMINALNO", int.Parse(TERMINALNO));
                myComm.Parameters.AddWithValue("@KULLANICIADI", KULLANICIADI);
                myComm.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA);
                myComm.Parameters.AddWithValue("@TARIH", TARIH);
                myComm.Parameters.AddWithValue("@KAYITZAMANI", KAYITZAMANI);
                myComm.Parameters.AddWithValue("@GUNCELLEMEZAMANI", GUNCELLEMEZAMANI);
                myComm.Parameters.AddWithValue("@DEPONO", DEPONO);
                // The stock code fields map null to an empty string; the other string arguments
                // are passed as given.
                myComm.Parameters.AddWithValue("@STOKKODU", STOKKODU==null?"": STOKKODU);
                myComm.Parameters.AddWithValue("@PARTIKODU", PARTIKODU);
                myComm.Parameters.AddWithValue("@LOTNO", LOTNO);
                myComm.Parameters.AddWithValue("@SERINUMARASI", SERINUMARASI);
                myComm.Parameters.AddWithValue("@MIKTAR", MIKTAR);
                myComm.Parameters.AddWithValue("@ETIKETMIKTARI", ETIKETMIKTARI);
                myComm.Parameters.AddWithValue("@BIRIMKODU", BIRIMKODU);
                myComm.Parameters.AddWithValue("@OKUTULANBARKOD", OKUTULANBARKOD);
                myComm.Parameters.AddWithValue("@ACIKLAMA1", ACIKLAMA1);
                myComm.Parameters.AddWithValue("@ACIKLAMA2", ACIKLAMA2);
                myComm.Parameters.AddWithValue("@ACIKLAMA3", ACIKLAMA3);
                myComm.Parameters.AddWithValue("@SABLONADI", SABLONADI);
                myComm.Parameters.AddWithValue("@YAZICIADI", YAZICIADI);
                myComm.Parameters.AddWithValue("@AKTIF", AKTIF);

                myComm.Parameters.AddWithValue("@ULKEADI", ULKEADI);
                myComm.Parameters.AddWithValue("@ICAMBALAJMIKTARI", ICAMBALAJMIKTARI);
                myComm.Parameters.AddWithValue("@SKT", SKT);
                myComm.Parameters.AddWithValue("@STOKKODU2", STOKKODU2 == null ? "" : STOKKODU2);
                myComm.Parameters.AddWithValue("@STOKKODU3", STOKKODU3 == null ? "" : STOKKODU3);
                myComm.Parameters.AddWithValue("@STOKKODU4", STOKKODU4 == null ? "" : STOKKODU4);
                myComm.Parameters.AddWithValue("@STOKKODU5", STOKKODU5 == null ? "" : STOKKODU5);
                myComm.Parameters.AddWithValue("@STOKKODU6", STOKKODU6 == null ? "" : STOKKODU6);
                myComm.Parameters.AddWithValue("@STOKKODU7", STOKKODU7 == null ? "" : STOKKODU7);
                myComm.Parameters.AddWithValue("@STOKKODU8", STOKKODU8 == null ? "" : STOKKODU8);
                myComm.Parameters.AddWithValue("@STOKKODU9", STOKKODU9 == null ? "" : STOKKODU9);
                myComm.Parameters.AddWithValue("@STOKKODU10", STOKKODU10 == null ? "" : STOKKODU10);
                myComm.Parameters.AddWithValue("@STOKKODU11", STOKKODU11 == null ? "" : STOKKODU11);
                myComm.Parameters.AddWithValue("@STOKKODU12", STOKKODU12 == null ? "" : STOKKODU12);
                myComm.Parameters.AddWithValue("@STOKKODU13", STOKKODU13 == null ? "" : STOKKODU13);
                myComm.Parameters.AddWithValue("@STOKKODU14", STOKKODU14 == null ? "" : STOKKODU14);
                myComm.Parameters.AddWithValue("@STOKKODU15", STOKKODU15 == null ? "" : STOKKODU15);
                myComm.Parameters.AddWithValue("@STOKKODU16", STOKKODU16 == null ? "" : STOKKODU16);
                myComm.Parameters.AddWithValue("@STOKKODU17", STOKKODU17 == null ? "" : STOKKODU17);
                myComm.Parameters.AddWithValue("@STOKKODU18", STOKKODU18 == null ? "" : STOKKODU18);
                myComm.Parameters.AddWithValue("@STOKKODU19", STOKKODU19 == null ? "" : STOKKODU19);
                myComm.Parameters.AddWithValue("@STOKKODU20", STOKKODU20 == null ? "" : STOKKODU20);
                myComm.Parameters.AddWithValue("@STOKKODU21", STOKKODU21 == null ? "" : STOKKODU21);

                myComm.ExecuteNonQuery();

                myConn.Close();



                // The helper rows are written after this connection is closed. Each helper opens
                // its own connection, so they do not share one transaction with the insert.
                EtiketYazMikroya(STOKKODU, ETIKETMIKTARI, KULLANICIADI);

                //Mikroya Etiket Yazdırma
                int satirNo = EtiketSatirNo(TERMINALNO, EVRAKSIRA);

                // satirNo counts this terminal's MBTETIKETLER rows for the document after the
                // insert, so it includes the new row; with two earlier rows it is 3. The ETIKETBAS
                // series is "MIROLIA" followed by the user name.
                EtiketBasYazMikroya(OKUTULANBARKOD, STOKKODU, ETIKETMIKTARI, DEPONO, TERMINALNO, satirNo, "MIROLIA" + KULLANICIADI, EVRAKSIRA, KULLANICIADI);
                kaydet = true;
            }
            catch (SqlException exSQL)
            {
                string err = exSQL.Message.ToString();
                myConn.Close();

                kaydet = false;
            }
            return kaydet;
        }

        /// <summary>
        /// Counts MBTETIKETLER rows for one terminal and document number. It returns 0 when no row
        /// is read or when any error occurs.
        /// </summary>
        private int EtiketSatirNo(string TERMINALNO, int EVRAKSIRA)
        {
            int satirNo = 0;
            SqlConnection myConn = new SqlConnection(frmServerGiris.connString);

            try
            {
                myConn.Open();
                string SQLStr = "SELECT SONUC=COUNT(*) FROM MBTETIKETLER WHERE TERMINALNO =@TERMINALNO AND EVRAKSIRA=@EVRAKSIRA";
                SqlCommand myComm = new SqlCommand(SQLStr, myConn);
                myComm.CommandTimeout = 7200;
                myComm.Parameters.AddWithValue("@TERMINALNO", TERMINALNO == null ? "" : TERMINALNO);
                myComm.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA);
                SqlDataReader myReader = myComm.ExecuteReader();

                if (myReader.Read())
                {
                    satirNo = int.Parse(myReader["SONUC"].ToString());
                }

                myConn.Close();
            }
            catch
            {
                myConn.Close();
            }

            return satirNo;
        }

        /// <summary>
        /// Adds one ETIKET row for a stock and a label count. FillSchema loads keys and column
        /// types into the empty table, and SqlCommandBuilder derives from the SELECT the INSERT
        /// that Update runs for the single added row. All errors are swallowed, so the caller
        /// cannot tell whether the row was written.
        /// </summary>
        public void EtiketYazMikroya(string stokKodu,int etiketMiktari,string kullaniciAdi)
        {
            SqlConnection myConn = new SqlConnection(frmServerGiris.connString);

            try
            {
                myConn.Open();



                SqlDataAdapter myCmd = new SqlDataAdapter("SELECT * FROM ETIKET WHERE 1=0", myConn); // Kolonları almak için Where 1= 0 yapıldı.
                DataSet myDS = new DataSet("NORVELIA");

                myCmd.SelectCommand.CommandTimeout = 1800;
                myCmd.FillSchema(myDS, SchemaType.Source, "ETIKET");
                myCmd.Fill(myDS, "ETIKET");
                DataTable myDT = myDS.Tables["ETIKET"];

                DataRow myRow;

                myRow = myDT.NewRow();
                // Each row gets a new GUID as an upper-case string.
                myRow["te_Guid"] = Guid.NewGuid().ToString().ToUpper();
                myRow["te_DBCno"] = 0;
                myRow["te_SpecRECno"] = 0;
                myRow["te_iptal"] = 0;
                myRow["te_fileid"] = 301;
                myRow["te_hidden"] = 0;
                myRow["te_kilitli"] = 0;
                myRow["te_degisti"] = 0;
                myRow["te_checksum"] = 0;
                myRow["te_create_user"] = kullaniciAdi;
                // Dates are assigned as short-date text in the current culture, so the conversion
                // into the column's type depends on that culture.
                myRow["te_create_date"] = DateTime.Now.ToShortDateString();
                myRow["te_lastup_user"] = kullaniciAdi;
                myRow["te_lastup_date"] = DateTime.Now.ToShortDateString();
                myRow["te_special1"] = 0;
                myRow["te_special2"] = 0;
                myRow["te_special3"] = 0;
                myRow["te_StokKodu"] = stokKodu;
                myRow["te_RenkPntr"] = 0;
                myRow["te_BedenPntr"] = 0;
                myRow["te_EtiketMiktari"] = etiketMiktari;
                myRow["te_nedeni"] = 2;
                myDT.Rows.Add(myRow);

                SqlCommandBuilder myCmdB;
                myCmdB = new SqlCommandBuilder(myCmd);
                myCmd.Update(myDS, "ETIKET");



                myConn.Close();
            }
            catch
            {
                myConn.Close();
            }
        }

        /// <summary>
        /// Adds one ETIKETBAS row using the same schema-and-CommandBuilder pattern as
        /// EtiketYazMikroya. The row carries the document series and number, the row number, the
        /// depot, the stock code, the scanned barcode and the label count. Errors are swallowed.
        /// </summary>
        public void EtiketBasYazMikroya(string etiketBarkodu, string stokKodu, int etiketMiktari, int depoid, string terminalNumarasi, int satirNo, string evrakSeriEtiket, int evrakSiraEtiket, string kullaniciAdi)
        {
            SqlConnection myConn = new SqlConnection(frmServerGiris.connString);

            try
            {
                myConn.Open();

                SqlDataAdapter myCmd = new SqlDataAdapter("SELECT * FROM ETIKETBAS WHERE 1=0", myConn); // Kolonları almak için Where 1= 0 yapıldı.
                DataSet myDS = new DataSet("NORVELIA");
                myCmd.SelectCommand.CommandTimeout = 1800;
                myCmd.FillSchema(myDS, SchemaType.Source, "ETIKETBAS");
                myCmd.Fill(myDS, "ETIKETBAS");
                DataTable myDT = myDS.Tables["ETIKETBAS"];

                DataRow myRow;
             
                myRow = myDT.NewRow();
                myRow["Etkb_Guid"] = Guid.NewGuid().ToString().ToUpper();
                myRow["Etkb_DBCno"] = 0;
                myRow["Etkb_SpecRECno"] = 0;
                myRow["Etkb_iptal"] = 0;
                myRow["Etkb_fileid"] = 155;
                myRow["Etkb_hidden"] = 0;
                myRow["Etkb_kilitli"] = 0;
                myRow["Etkb_degisti"] = 0;
                myRow["Etkb_checksum"] = 0;
                myRow["Etkb_create_user"] = kullaniciAdi;
                myRow["Etkb_create_date"] = DateTime.Now.ToShortDateString();
                myRow["Etkb_lastup_user"] = kullaniciAdi;
                myRow["Etkb_lastup_date"] = DateTime.Now.ToShortDateString();
                myRow["Etkb_special1"] = 0;
                myRow["Etkb_special2"] = 0;
                myRow["Etkb_special3"] = 0;
                myRow["Etkb_evrakno_seri"] = evrakSeriEtiket;
                myRow["Etkb_evrakno_sira"] = evrakSiraEtiket;
                myRow["Etkb_evrak_tarihi"] = DateTime.Now.ToShortDateString();
                myRow["Etkb_aciklama"] = "";
                myRow["Etkb_satirno"] = satirNo;
                myRow["Etkb_belge_no"] = "";
                myRow["Etkb_belge_tarih"] = DateTime.Now.ToShortDateString();
                myRow["Etkb_EtiketTip"] = 1;
                myRow["Etkb_BasimTipi"] = 0;
                myRow["Etkb_BasimAdet"] = 0;
                myRow["Etkb_DepoNo"] = depoid;
                myRow["Etkb_StokKodu"] = stokKodu;
                myRow["Etkb_RenkNo"] = 0;
                myRow["Etkb_BedenNo"] = 0;
                myRow["Etkb_Barkodu"] = etiketBarkodu;
                myRow["Etkb_BasilacakMiktar"] = etiketMiktari;
                myDT.Rows.Add(myRow);

                SqlCommandBuilder myCmdB;
                myCmdB = new SqlCommandBuilder(myCmd);
                myCmd.Update(myDS, "ETIKETBAS");



                myConn.Close();
            }
            catch
            {
                myConn.Close();
            }
        }

        /// <summary>
        /// Checks the entry page and saves one pending line to MBTETIKETLERDETAY. The checks run in
        /// order, and the first failure only colours or focuses a control, saving nothing: stock
        /// found, stock code present, depot chosen, printer chosen (which also selects tab 0),
        /// template chosen, quantity present and within 0 to 99999, and for multi-labels a template
        /// containing "Coklu". After any save attempt, failed or not, the fields are reset, both
        /// lists reloaded and the header locked.
        /// </summary>
        private void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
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
                else if (cmbDepo.SelectedIndex < 0)
                {
                    cmbDepo.Focus();
                }
                else if (cmbYazicilar.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    cmbYazicilar.Focus();
                }
                else if (cmbEtiketTipi.Text == "")
                {
                    cmbEtiketTipi.Focus();
                }
                else if (txtEtiketMiktari.Text == "")
                {
                    txtEtiketMiktari.BackColor = Color.Red;
                    txtEtiketMiktari.SelectAll();
                    txtEtiketMiktari.Focus();
                }
                else if (double.Parse(txtEtiketMiktari.Text) < 0)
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
                else if (chkCokluEtiket.Checked && cmbEtiketTipi.Text.Contains("Coklu") == false)
                {
                    cmbEtiketTipi.Focus();
                    return;
                }
                else
                {
                    //Ekleme İşlemi
                    string YAZICIADI = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                    string SABLONADI = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();

                    string STOKKODU = "";
                    string PARTIKODU = "";
                    string SERINUMARASI = "";
                    string OKUTULANBARKOD = "";
                    int LOTNO = 0;
                    int EVRAKSIRA = 0;
                    double MIKTAR = 0;

                    STOKKODU = txtStokKodu.Text;
                    OKUTULANBARKOD = txtBarkod.Text;

                    // Both parses run only after the checks above; txtEvrakSira has to hold an
                    // integer at this point.
                    int etiketMiktari = int.Parse(txtEtiketMiktari.Text);
                    EVRAKSIRA = int.Parse(txtEvrakSira.Text);
                    System.DateTime gsyje_belge_tarihi = DateTime.Today;

                    // The line records the current document number, depot, terminal, user, stock,
                    // printer, template and barcode. AKTIF 1 makes it visible to
                    // EtiketleriBirlestir, which reads only AKTIF=1 lines.
                    MBTETIKETLERDETAY etiketDetay=new MBTETIKETLERDETAY();
                    etiketDetay.setEVRAKSERI("");
                    etiketDetay.setEVRAKSIRA(EVRAKSIRA);
                    etiketDetay.setDEPONO(islemYapilanDepoNo);
                    etiketDetay.setTERMINALNO(int.Parse(frmTerminalGiris.terminalNo));
                    etiketDetay.setKULLANICIADI(frmTerminalGiris.kullaniciAdi);
                    etiketDetay.setSTOKKODU(STOKKODU);
                    etiketDetay.setYAZICIADI(YAZICIADI);
                    etiketDetay.setSABLONADI(SABLONADI);
                    etiketDetay.setOKUTULANBARKOD(OKUTULANBARKOD);
                    etiketDetay.setAKTIF(1);

                    // Multi-label lines always store count 1 and COKLU 1; typing 5 with the box
                    // checked stores 1. Single lines store the typed count with COKLU 0.
                    // EtiketleriBirlestir later groups COKLU 1 lines into sets of 15.
                    int cokluEtiket = 0;
                    int cokluEtiketAdet = etiketMiktari;
                    if (chkCokluEtiket.Checked) cokluEtiket = 1;
                    if (cokluEtiket == 1) cokluEtiketAdet = 1;

                    etiketDetay.setETIKETMIKTARI(cokluEtiketAdet);
                    etiketDetay.setCOKLU(cokluEtiket);
                    bool sonuc2 = etiketDetay.Kaydet(etiketDetay);

                    if(!sonuc2)
                    {
                        MessageBox.Show("Mikro Etiket Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }

                    EvrakBaslangicDegerleri();

                    EvrakDetayYukle();

                    // Locking after the reload keeps later lines on the same depot and date.
                    // EvrakDetayYukle locks the header only when the service already returns rows
                    // for the document.
                    EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value);
                    txtBarkod.Focus();
                }
            }
        }

        private void EtiketleriBirlestir()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                //Ekleme için Kontroller YApılıyor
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
                else if (cmbDepo.SelectedIndex < 0)
                {
                    cmbDepo.Focus();
                }
                else if (cmbYazicilar.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    cmbYazicilar.Focus();
                }
                else if (cmbEtiketTipi.Text == "")
                {
                    cmbEtiketTipi.Focus();
                }
                else if (txtEtiketMiktari.Text == "")
                {
                    txtEtiketMiktari.BackColor = Color.Red;
                    txtEtiketMiktari.SelectAll();
                    txtEtiketMiktari.Focus();
                }
                else if (double.Parse(txtEtiketMiktari.Text) < 0)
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
                else if (chkCokluEtiket.Checked && cmbEtiketTipi.Text.Contains("Coklu") == false)
                {
                    cmbEtiketTipi.Focus();
                    return;
                }
                else
                {
                    //Ekleme İşlemi
                    string YAZICIADI = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                    string SABLONADI = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();

                    string STOKKODU = "";
                    string PARTIKODU = "";
                    string SERINUMARASI = "";
                    string OKUTULANBARKOD = "";
                    int LOTNO = 0;
                    int EVRAKSIRA = 0;
                    double MIKTAR = 0;

                    STOKKODU = txtStokKodu.Text;
                    OKUTULANBARKOD = txtBarkod.Text;

                    int etiketMiktari = int.Parse(txtEtiketMiktari.Text);
                    EVRAKSIRA = int.Parse(txtEvrakSira.Text);
                    System.DateTime gsyje_belge_tarihi = DateTime.Today;

                    bool sonuc2 = ws.EtiketKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi,
                                                   EVRAKSIRA,
                                                    dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value,
                                                    islemYapilanDepoNo,
                                                   STOKKODU, PARTIKODU, LOTNO, SERINUMARASI, MIKTAR,
                                                    etiketMiktari, cmbBirim.Text, OKUTULANBARKOD,
                                                    "", "",
                                                    lblBirimAdi.Text, 1, SABLONADI, YAZICIADI, "", "0",
                                                    gsyje_belge_tarihi);

                    if (!sonuc2)
                    {
                        MessageBox.Show("Mikro Etiket Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }

                    EvrakBaslangicDegerleri();

                    EvrakDetayYukle();

                    EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value);
                    txtBarkod.Focus();
                }
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Parses the depot number from the text before ';', then reloads the printers and the
        /// document. There is no fallback here as there is in EvrakDetayYukle: text without a
        /// leading number makes int.Parse throw.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] sOz = cmbDepo.Text.Split(';');
            string sDepoNo = sOz[0];
            islemYapilanDepoNo = int.Parse(sDepoNo);
            Yazicilar();
            EvrakDetayYukle();
        }

        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Copies the first selected row of the list page into the secilen fields. The delete icon
        /// and label are shown once a non-"0" ID is held; with no selection, the previous values
        /// stay.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenListeStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenEtiketMiktar = lvListeUstBilgi.Items[i].SubItems[2].Text;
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
        /// Reuses the stock-code lookup with the remembered code and opens the entry page. With no
        /// earlier selection the code is empty, so the lookup handler only refocuses the box.
        /// </summary>
        private void btnEtiketSecDevamEt_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = secilenListeStokKodu;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// After confirmation, deletes the chosen row by ID from MBTETIKETLER through the web
        /// service, using the user's name and password. TryParse turns non-numeric text into 0. The
        /// selection and delete controls are reset and the document reloaded whether or not the
        /// user confirmed.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                int silinecekID = 0;
                int.TryParse(secilenSatirID, out silinecekID);
                bool result1 = ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTETIKETLER WHERE ID=" + silinecekID.ToString());

                if (!result1)
                {
                    MessageBox.Show("Etiket Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }

            secilenSatirID = "0";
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
        /// Enter moves the search focus from the code box to the name box, and from there to the
        /// search button.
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
        /// Searches stocks by code, by name or by both; at least one box must hold text, otherwise
        /// both turn red. Results fill the search list with code, name and detail-tracking value,
        /// which lvListeStokArama_SelectedIndexChanged then reads.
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
                DataSet myDS = new DataSet();
                myDS = ws.StokAramasiYap(txtStokKoduArama.Text,txtStokAdiArama.Text);
                DataTable myDT = myDS.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                if (myDT == null) return;
                for (int i = 0; i < myDT.Rows.Count; i++)
                {
                    DataRow theRow = myDT.Rows[i];
                    if (theRow.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(theRow["sto_kod"].ToString());
                        lvi.SubItems.Add(theRow["sto_isim"].ToString());
                        lvi.SubItems.Add(theRow["sto_detay_takip"].ToString());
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
        /// Remembers the first selected stock and its detail-tracking column, and reveals the
        /// continue button.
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
                    btnDevam.Visible = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Resets the entry fields, loads the chosen stock by code and switches to the entry page.
        /// The remembered code is cleared afterwards, so pressing again without a new selection
        /// does nothing.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 1;
            }
            secilenStokKodu = "";
        }

        /// <summary>
        /// Enter in the quantity box saves the line through Ekle's full checks.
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
            if(inputPanel1.Enabled==false)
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

        /// <summary>
        /// Selecting all text on focus lets a new scan replace the previous barcode.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Opens the stock card form only for users with STOK_KARTI or SUPERVISOR equal to 1.
        /// </summary>
        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok myForm = new frmTerminalYeniStok();
                myForm.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        /// <summary>
        /// Sends pending lines to printing. First come up to 100 multi-label passes; each takes the
        /// 15 oldest active COKLU 1 lines and writes them only as a full set of 15. Then one
        /// single-label pass handles up to 9999 COKLU 0 lines. For example, 32 multi lines give two
        /// records of 15 in the first two passes; the last 2 are read by every later pass but never
        /// written, and they stay pending.
        /// </summary>
        private void btnEtiketleriAktar_Click(object sender, EventArgs e)
        {
            //Cokluye Basılacaklar
            for (int i = 0; i < 100; i++)
            {
                EtiketleriBirlestir(1, 15);
            }
            EtiketleriBirlestir(0,9999);
        }

        /// <summary>
        /// Reads up to limit active lines with the given COKLU value, oldest ID first, and turns
        /// them into MBTETIKETLER records through EtiketKaydet. One tObj is reused throughout: its
        /// document fields are filled from the first line of a set (from every line in single
        /// mode), and each line's stock code goes into slot sira. IDs of the current set collect in
        /// bekleyenIDler and are deleted from MBTETIKETLERDETAY only when EtiketKaydet returns
        /// true. Both lists are reloaded at the end.
        /// </summary>
        private void EtiketleriBirlestir(int coklu,int limit)
        {
            SqlConnection myConn = new SqlConnection(frmServerGiris.connString);


            try
            {
                myConn.Open();

                // coklu and limit are integers written into the query text.
                string strMYSQL = "SELECT top "+limit.ToString()+" * FROM MBTETIKETLERDETAY WHERE AKTIF=1 and COKLU="+coklu.ToString()+" order by ID ASC";

                SqlCommand MyCommand = new SqlCommand(strMYSQL, myConn);
                SqlDataReader MyDataReader = MyCommand.ExecuteReader();
                int sayi = 0;
                WS.ElTerminali.MBTETIKETLER tObj=new WS.ElTerminali.MBTETIKETLER();
                string bekleyenIDler = "";

                while (MyDataReader.Read())
                {
                    string bosTSTR = "";
                    #region Evrak ile ilgili Alanlar
                    // Start of a set: the ID list is cleared and the shared fields are refilled
                    // from this line, with STOKKODU2 to STOKKODU21 blanked so codes from an
                    // earlier set cannot carry over. In multi mode the printer, template, barcode
                    // and count therefore come from the first of the 15 lines.
                    if (sayi == 0 || coklu == 0)
                    {
                        bekleyenIDler = "";
                        tObj.setVERITABANI(frmServerGiris.veriTabaniAdi);
                        tObj.setEVRAKSERI(MyDataReader["EVRAKSERI"].ToString());
                        tObj.setEVRAKSIRA(int.Parse(MyDataReader["EVRAKSIRA"].ToString()));
                        tObj.setTERMINALNO(int.Parse(frmTerminalGiris.terminalNo));
                        tObj.setKULLANICIADI(frmTerminalGiris.kullaniciAdi);
                        tObj.setTARIH(bosTSTR);
                        tObj.setKAYITZAMANI(bosTSTR);
                        tObj.setGUNCELLEMEZAMANI(bosTSTR);
                        tObj.setDEPONO(int.Parse(MyDataReader["DEPONO"].ToString()));
                        tObj.setPARTIKODU("");
                        tObj.setLOTNO(0);
                        tObj.setSERINUMARASI("");
                        tObj.setYAZICIADI(MyDataReader["YAZICIADI"].ToString());
                        tObj.setSABLONADI(MyDataReader["SABLONADI"].ToString());
                        tObj.setMIKTAR(1);
                        tObj.setETIKETMIKTARI(int.Parse(MyDataReader["ETIKETMIKTARI"].ToString()));
                        tObj.setBIRIMKODU("");
                        tObj.setOKUTULANBARKOD(MyDataReader["OKUTULANBARKOD"].ToString());
                        tObj.setACIKLAMA1("");
                        tObj.setACIKLAMA2("");
                        tObj.setACIKLAMA3("WINELTERMINALI");
                        tObj.setAKTIF(1);
                        tObj.setULKEADI("");
                        tObj.setICAMBALAJMIKTARI(0);
                        tObj.setSKT("1900-01-01 00:00:00");

                        tObj.setBARKODTEK("");
                        tObj.setIRSALIYESERI("NULL");
                        tObj.setIRSALIYESIRA(0);

                        tObj.setSTOKKODU2("");
                        tObj.setSTOKKODU3("");
                        tObj.setSTOKKODU4("");
                        tObj.setSTOKKODU5("");
                        tObj.setSTOKKODU6("");
                        tObj.setSTOKKODU7("");
                        tObj.setSTOKKODU8("");
                        tObj.setSTOKKODU9("");
                        tObj.setSTOKKODU10("");
                        tObj.setSTOKKODU11("");
                        tObj.setSTOKKODU12("");
                        tObj.setSTOKKODU13("");
                        tObj.setSTOKKODU14("");
                        tObj.setSTOKKODU15("");
                        tObj.setSTOKKODU16("");
                        tObj.setSTOKKODU17("");
                        tObj.setSTOKKODU18("");
                        tObj.setSTOKKODU19("");
                        tObj.setSTOKKODU20("");
                        tObj.setSTOKKODU21("");

                    }
                    #endregion

                    #region Stok ile ilgili Alanlar
                    // Slot number: always 1 in single mode. In multi mode it is the 1-based
                    // position within the read, so the 7th line goes to STOKKODU7. Only slots 1 to
                    // 15 are filled, which matches the limit of 15 per multi pass.
                    int sira = coklu == 0 ? 1 : sayi + 1;
                    bekleyenIDler += (bekleyenIDler == "" ? "" : ",") + MyDataReader["ID"].ToString();
                    if (sira == 1)
                    {
                        tObj.setSTOKKODU(MyDataReader["STOKKODU"].ToString());
                    }
                    else if (sira == 2)
                    {
                        tObj.setSTOKKODU2(MyDataReader["STOKKODU"].ToString());
                    }
                    else if (sira == 3)
                    {
                        tObj.setSTOKKODU3(MyDataReader["STOKKODU"].ToString());
                    }
                    else if (sira == 4)
                    {
                        tObj.setSTOKKODU4(MyDataReader["STOKKODU"].ToString());
                    }
                    else if (sira == 5)
                    {
                        tObj.setSTOKKODU5(MyDataReader["STOKKODU"].ToString());
                    }
                    else if (sira == 6)
                    {
                        tObj.setSTOKKODU6(MyDataReader["STOKKODU"].ToString());
                    }
                    else if (sira == 7)
                    {
                        tObj.setSTOKKODU7(MyDataReader["STOKKODU"].ToString());
                    }
                    else if (sira == 8)
                    {
                        tObj.setSTOKKODU8(MyDataReader["STOKKODU"].ToString());
                    }
                    else if (sira == 9)
                    {
                        tObj.setSTOKKODU9(MyDataReader["STOKKODU"].ToString());
                    }
                    else if (sira == 10)
                    {
                        tObj.setSTOKKODU10(MyDataReader["STOKKODU"].ToString());
                    }
                    else if (sira == 11)
                    {
                        tObj.setSTOKKODU11(MyDataReader["STOKKODU"].ToString());
                    }
                    else if (sira == 12)
                    {
                        tObj.setSTOKKODU12(MyDataReader["STOKKODU"].ToString());
                    }
                    else if (sira == 13)
                    {
                        tObj.setSTOKKODU13(MyDataReader["STOKKODU"].ToString());
                    }
                    else if (sira == 14)
                    {
                        tObj.setSTOKKODU14(MyDataReader["STOKKODU"].ToString());
                    }
                    else if (sira == 15)
                    {
                        tObj.setSTOKKODU15(MyDataReader["STOKKODU"].ToString());
                    }
                    #endregion

                    bool sonuc2 = false;
                    // Multi mode writes only when slot 15 has been filled; single mode writes
                    // every line. The depot and dates come from the form's current depot and date
                    // picker, while the document number, printer, template, barcode and codes come
                    // from the lines.
                    if (sira > 0 && sira % 15 == 0 && coklu==1)
                    {
                        sonuc2 = EtiketKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi,
                                                tObj.getEVRAKSIRA(),
                                                dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value,
                                                islemYapilanDepoNo,
                                                tObj.getSTOKKODU(), "", 0, "", 1,
                                                tObj.getETIKETMIKTARI(), "", tObj.getOKUTULANBARKOD(),
                                                "", "",
                                                "", 1, tObj.getSABLONADI(), tObj.getYAZICIADI(), "", "0",
                                                DateTime.Today, tObj.getSTOKKODU2(), tObj.getSTOKKODU3(), tObj.getSTOKKODU4(), tObj.getSTOKKODU5(), tObj.getSTOKKODU6(), tObj.getSTOKKODU7(), tObj.getSTOKKODU8(), tObj.getSTOKKODU9(), tObj.getSTOKKODU10(), tObj.getSTOKKODU11(), tObj.getSTOKKODU12(), tObj.getSTOKKODU13(), tObj.getSTOKKODU14(), tObj.getSTOKKODU15(), tObj.getSTOKKODU16(), tObj.getSTOKKODU17(), tObj.getSTOKKODU18(), tObj.getSTOKKODU19(), tObj.getSTOKKODU20(), tObj.getSTOKKODU21());
                    }
                    else if(coklu==0)
                    {
                        sonuc2 = EtiketKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi,
                                                tObj.getEVRAKSIRA(),
                                                dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value,
                                                islemYapilanDepoNo,
                                                tObj.getSTOKKODU(), "", 0, "", 1,
                                                tObj.getETIKETMIKTARI(), "", tObj.getOKUTULANBARKOD(),
                                                "", "",
                                                "", 1, tObj.getSABLONADI(), tObj.getYAZICIADI(), "", "0",
                                                DateTime.Today, tObj.getSTOKKODU2(), tObj.getSTOKKODU3(), tObj.getSTOKKODU4(), tObj.getSTOKKODU5(), tObj.getSTOKKODU6(), tObj.getSTOKKODU7(), tObj.getSTOKKODU8(), tObj.getSTOKKODU9(), tObj.getSTOKKODU10(), tObj.getSTOKKODU11(), tObj.getSTOKKODU12(), tObj.getSTOKKODU13(), tObj.getSTOKKODU14(), tObj.getSTOKKODU15(), tObj.getSTOKKODU16(), tObj.getSTOKKODU17(), tObj.getSTOKKODU18(), tObj.getSTOKKODU19(), tObj.getSTOKKODU20(), tObj.getSTOKKODU21());
                    }

                    // Deleting the written lines stops the next pass from reading them again. A
                    // false result leaves the lines pending for a later run.
                    if (sonuc2)
                    {
                        clsGuncelle clsUpdate = new clsGuncelle();
                        clsUpdate.sqlCalistir("DELETE FROM MBTETIKETLERDETAY WHERE ID IN (" + bekleyenIDler + ")", false);
                    }

                    sayi++;
                }


                MyDataReader.Close();
                myConn.Close();
            }
            catch (SqlException)
            {
                // On a SqlException the connection is closed and the method goes on to the reload
                // below.
                myConn.Close();
            }

            EvrakDetayYukle();
        }

        /// <summary>
        /// Remembers the ID of the first selected pending line and shows the delete button when it
        /// is not "0". With no selection, the previous ID stays.
        /// </summary>
        private void lsEtiketDetay_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lsEtiketDetay.Items.Count; i++)
            {
                if (lsEtiketDetay.Items[i].Selected == true)
                {
                    SECILENETIKETDETAYID = lsEtiketDetay.Items[i].SubItems[0].Text;
                    break;
                }
            }
            if (SECILENETIKETDETAYID != "0")
            {
                btnEtiketDetaySil.Visible = true;
            }
        }

        /// <summary>
        /// After confirmation, deletes the chosen pending line from MBTETIKETLERDETAY through the
        /// web service; TryParse turns a non-numeric ID into 0. The selection is cleared, the
        /// button hidden and the lists reloaded whether or not the user confirmed.
        /// </summary>
        private void btnEtiketDetaySil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                int silinecekID = 0;
                int.TryParse(SECILENETIKETDETAYID, out silinecekID);
                bool result1 = ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTETIKETLERDETAY WHERE ID=" + silinecekID.ToString());

                if (!result1)
                {
                    MessageBox.Show("Etiket Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }

            SECILENETIKETDETAYID = "0";
            btnEtiketDetaySil.Visible = false;
            EvrakDetayYukle();
        }

        /// <summary>
        /// Disposes the designer components when disposing is true, then disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code that builds the four tab pages, the pending list with its print and delete
        /// buttons below them, and the event wiring the handlers above depend on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalMarketEtiketBasimi));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.dtEvrakTarihi = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFisNoIleri = new System.Windows.Forms.Button();
            this.btnFisNoGeri = new System.Windows.Forms.Button();
            this.btnYeniFis = new System.Windows.Forms.Button();
            this.txtEvrakSira = new intTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbBirim = new System.Windows.Forms.ComboBox();
            this.txtEtiketMiktari = new intTextBox();
            this.chkCokluEtiket = new System.Windows.Forms.CheckBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCevrim = new System.Windows.Forms.TextBox();
            this.lblBirimAdi = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.lblDepodakiFiyati = new System.Windows.Forms.Label();
            this.pictureBoxYeniStok = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnEtiketSecDevamEt = new System.Windows.Forms.Button();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEtiketMiktari = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAktif = new System.Windows.Forms.ColumnHeader();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnCE = new System.Windows.Forms.Button();
            this.btnArama = new System.Windows.Forms.Button();
            this.txtStokAdiArama = new System.Windows.Forms.TextBox();
            this.txtStokKoduArama = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lvListeStokArama = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnDevam = new System.Windows.Forms.Button();
            this.btnEtiketleriAktar = new System.Windows.Forms.Button();
            this.lsEtiketDetay = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.label6 = new System.Windows.Forms.Label();
            this.lblEtiketSayisi = new System.Windows.Forms.Label();
            this.btnEtiketDetaySil = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKapat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKlavye2)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxYeniStok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKlavye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBarkod)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSatirSil)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.tabControl1.Location = new System.Drawing.Point(3, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(698, 555);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 38);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(690, 513);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Fiş";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.dtEvrakTarihi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnFisNoIleri);
            this.panel1.Controls.Add(this.btnFisNoGeri);
            this.panel1.Controls.Add(this.btnYeniFis);
            this.panel1.Controls.Add(this.txtEvrakSira);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(690, 513);
            this.panel1.TabIndex = 0;
            // 
            // pictureKapat
            // 
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(653, 478);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.TabIndex = 88;
            this.pictureKapat.TabStop = false;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // pictureKlavye2
            // 
            this.pictureKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye2.Image")));
            this.pictureKlavye2.Location = new System.Drawing.Point(643, 3);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new System.Drawing.Size(42, 42);
            this.pictureKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.TabIndex = 89;
            this.pictureKlavye2.TabStop = false;
            this.pictureKlavye2.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(193, 53);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new System.Drawing.Size(276, 35);
            this.dtEvrakTarihi.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(5, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(221, 20);
            this.label2.TabIndex = 91;
            this.label2.Text = "Etiket Evrak Tarihi";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(225, 20);
            this.label1.TabIndex = 92;
            this.label1.Text = "Etiket Evrak Numarası";
            // 
            // btnFisNoIleri
            // 
            this.btnFisNoIleri.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnFisNoIleri.Location = new System.Drawing.Point(587, 0);
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Size = new System.Drawing.Size(50, 50);
            this.btnFisNoIleri.TabIndex = 35;
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Click += new System.EventHandler(this.btnFisNoIleri_Click);
            // 
            // btnFisNoGeri
            // 
            this.btnFisNoGeri.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnFisNoGeri.Location = new System.Drawing.Point(475, 0);
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Size = new System.Drawing.Size(50, 50);
            this.btnFisNoGeri.TabIndex = 34;
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Click += new System.EventHandler(this.btnFisNoGeri_Click);
            // 
            // btnYeniFis
            // 
            this.btnYeniFis.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnYeniFis.Location = new System.Drawing.Point(531, 0);
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Size = new System.Drawing.Size(50, 50);
            this.btnYeniFis.TabIndex = 33;
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Click += new System.EventHandler(this.btnYeniFis_Click);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtEvrakSira.Location = new System.Drawing.Point(193, 3);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(276, 35);
            this.txtEvrakSira.TabIndex = 9;
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEvrakSira.LostFocus += new System.EventHandler(this.txtEvrakSira_LostFocus);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 38);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(690, 513);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "İşlem";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.cmbEtiketTipi);
            this.panel2.Controls.Add(this.cmbYazicilar);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.cmbBirim);
            this.panel2.Controls.Add(this.txtEtiketMiktari);
            this.panel2.Controls.Add(this.chkCokluEtiket);
            this.panel2.Controls.Add(this.btnEkle);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtCevrim);
            this.panel2.Controls.Add(this.lblBirimAdi);
            this.panel2.Controls.Add(this.cmbDepo);
            this.panel2.Controls.Add(this.lblDepodakiFiyati);
            this.panel2.Controls.Add(this.pictureBoxYeniStok);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.pictureKlavye);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtStokAdi);
            this.panel2.Controls.Add(this.txtStokKodu);
            this.panel2.Controls.Add(this.pictureBarkod);
            this.panel2.Controls.Add(this.txtBarkod);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(690, 513);
            this.panel2.TabIndex = 0;
            // 
            // cmbYazicilar
            // 
            this.cmbYazicilar.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbYazicilar.Location = new System.Drawing.Point(87, 303);
            this.cmbYazicilar.Name = "cmbYazicilar";
            this.cmbYazicilar.Size = new System.Drawing.Size(373, 37);
            this.cmbYazicilar.TabIndex = 86;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(5, 303);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 16);
            this.label10.TabIndex = 87;
            this.label10.Text = "Yazıcı";
            // 
            // cmbBirim
            // 
            this.cmbBirim.Location = new System.Drawing.Point(88, 135);
            this.cmbBirim.Name = "cmbBirim";
            this.cmbBirim.Size = new System.Drawing.Size(178, 37);
            this.cmbBirim.TabIndex = 150;
            // 
            // txtEtiketMiktari
            // 
            this.txtEtiketMiktari.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.txtEtiketMiktari.Location = new System.Drawing.Point(88, 346);
            this.txtEtiketMiktari.Name = "txtEtiketMiktari";
            this.txtEtiketMiktari.Size = new System.Drawing.Size(68, 35);
            this.txtEtiketMiktari.TabIndex = 70;
            this.txtEtiketMiktari.Text = "1";
            this.txtEtiketMiktari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEtiketMiktari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEtiketMiktari_KeyDown);
            // 
            // chkCokluEtiket
            // 
            this.chkCokluEtiket.AutoSize = true;
            this.chkCokluEtiket.Location = new System.Drawing.Point(272, 139);
            this.chkCokluEtiket.Name = "chkCokluEtiket";
            this.chkCokluEtiket.Size = new System.Drawing.Size(291, 33);
            this.chkCokluEtiket.TabIndex = 160;
            this.chkCokluEtiket.Text = "A4 Çoklu Etiket Basimi";
            this.chkCokluEtiket.UseVisualStyleBackColor = true;
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(179, 346);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(144, 35);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(5, 348);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(103, 19);
            this.label11.TabIndex = 159;
            this.label11.Text = "Etiket Miktarı :";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(5, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 15);
            this.label5.TabIndex = 151;
            this.label5.Text = "Birim :";
            // 
            // txtCevrim
            // 
            this.txtCevrim.Location = new System.Drawing.Point(346, 348);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.Size = new System.Drawing.Size(30, 35);
            this.txtCevrim.TabIndex = 139;
            this.txtCevrim.Visible = false;
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(272, 186);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new System.Drawing.Size(188, 29);
            this.lblBirimAdi.TabIndex = 152;
            this.lblBirimAdi.Text = "ADET";
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbDepo.Location = new System.Drawing.Point(87, 261);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(373, 37);
            this.cmbDepo.TabIndex = 41;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // lblDepodakiFiyati
            // 
            this.lblDepodakiFiyati.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblDepodakiFiyati.ForeColor = System.Drawing.Color.Green;
            this.lblDepodakiFiyati.Location = new System.Drawing.Point(10, 175);
            this.lblDepodakiFiyati.Name = "lblDepodakiFiyati";
            this.lblDepodakiFiyati.Size = new System.Drawing.Size(256, 43);
            this.lblDepodakiFiyati.TabIndex = 153;
            this.lblDepodakiFiyati.Text = "Fiyat : 0.00 TL";
            // 
            // pictureBoxYeniStok
            // 
            this.pictureBoxYeniStok.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxYeniStok.Image")));
            this.pictureBoxYeniStok.Location = new System.Drawing.Point(435, 39);
            this.pictureBoxYeniStok.Name = "pictureBoxYeniStok";
            this.pictureBoxYeniStok.Size = new System.Drawing.Size(42, 42);
            this.pictureBoxYeniStok.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxYeniStok.TabIndex = 154;
            this.pictureBoxYeniStok.TabStop = false;
            this.pictureBoxYeniStok.Click += new System.EventHandler(this.pictureBoxYeniStok_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(2, 261);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 20);
            this.label3.TabIndex = 90;
            this.label3.Text = "Depo:";
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbEtiketTipi.Location = new System.Drawing.Point(88, 218);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.Size = new System.Drawing.Size(372, 37);
            this.cmbEtiketTipi.TabIndex = 81;
            // 
            // pictureKlavye
            // 
            this.pictureKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye.Image")));
            this.pictureKlavye.Location = new System.Drawing.Point(643, 4);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new System.Drawing.Size(42, 42);
            this.pictureKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.TabIndex = 156;
            this.pictureKlavye.TabStop = false;
            this.pictureKlavye.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(5, 46);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(42, 42);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 157;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(5, 218);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 15);
            this.label4.TabIndex = 155;
            this.label4.Text = "Tipi :";
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.txtStokAdi.Location = new System.Drawing.Point(3, 94);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(682, 35);
            this.txtStokAdi.TabIndex = 14;
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtStokKodu.Location = new System.Drawing.Point(88, 46);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(341, 35);
            this.txtStokKodu.TabIndex = 10;
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // pictureBarkod
            // 
            this.pictureBarkod.Image = ((System.Drawing.Image)(resources.GetObject("pictureBarkod.Image")));
            this.pictureBarkod.Location = new System.Drawing.Point(4, 1);
            this.pictureBarkod.Name = "pictureBarkod";
            this.pictureBarkod.Size = new System.Drawing.Size(42, 42);
            this.pictureBarkod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBarkod.TabIndex = 158;
            this.pictureBarkod.TabStop = false;
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.txtBarkod.Location = new System.Drawing.Point(88, 4);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(341, 35);
            this.txtBarkod.TabIndex = 9;
            this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 38);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(690, 513);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Liste";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Cornsilk;
            this.panel3.Controls.Add(this.btnEtiketSecDevamEt);
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.lvListeUstBilgi);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(690, 513);
            this.panel3.TabIndex = 0;
            // 
            // btnEtiketSecDevamEt
            // 
            this.btnEtiketSecDevamEt.Location = new System.Drawing.Point(3, 3);
            this.btnEtiketSecDevamEt.Name = "btnEtiketSecDevamEt";
            this.btnEtiketSecDevamEt.Size = new System.Drawing.Size(682, 38);
            this.btnEtiketSecDevamEt.TabIndex = 22;
            this.btnEtiketSecDevamEt.Text = "Seç ve Devam Et";
            this.btnEtiketSecDevamEt.Click += new System.EventHandler(this.btnEtiketSecDevamEt_Click);
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
            this.pictureSatirSil.Location = new System.Drawing.Point(3, 47);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new System.Drawing.Size(42, 42);
            this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.TabIndex = 23;
            this.pictureSatirSil.TabStop = false;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeaderID,
                this.columnHeaderStokKodu,
                this.columnHeaderStokAdi,
                this.columnHeaderEtiketMiktari,
                this.columnHeaderAktif});
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.GridLines = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(3, 95);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(682, 415);
            this.lvListeUstBilgi.TabIndex = 20;
            this.lvListeUstBilgi.UseCompatibleStateImageBehavior = false;
            this.lvListeUstBilgi.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "StokKodu";
            this.columnHeaderStokKodu.Width = 111;
            // 
            // columnHeaderStokAdi
            // 
            this.columnHeaderStokAdi.Text = "StokAdi";
            this.columnHeaderStokAdi.Width = 433;
            // 
            // columnHeaderEtiketMiktari
            // 
            this.columnHeaderEtiketMiktari.Text = "Etiket Miktarı";
            this.columnHeaderEtiketMiktari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderEtiketMiktari.Width = 72;
            // 
            // columnHeaderAktif
            // 
            this.columnHeaderAktif.Text = "Aktif";
            this.columnHeaderAktif.Width = 46;
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(51, 66);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(192, 23);
            this.lblSatirSil.TabIndex = 24;
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnCE);
            this.tabPage4.Controls.Add(this.btnArama);
            this.tabPage4.Controls.Add(this.txtStokAdiArama);
            this.tabPage4.Controls.Add(this.txtStokKoduArama);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.lvListeStokArama);
            this.tabPage4.Controls.Add(this.btnDevam);
            this.tabPage4.Location = new System.Drawing.Point(4, 38);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(690, 513);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Arama";
            // 
            // btnCE
            // 
            this.btnCE.Location = new System.Drawing.Point(635, 3);
            this.btnCE.Name = "btnCE";
            this.btnCE.Size = new System.Drawing.Size(50, 50);
            this.btnCE.TabIndex = 45;
            this.btnCE.Text = "C";
            this.btnCE.Click += new System.EventHandler(this.btnCE_Click);
            // 
            // btnArama
            // 
            this.btnArama.Location = new System.Drawing.Point(579, 3);
            this.btnArama.Name = "btnArama";
            this.btnArama.Size = new System.Drawing.Size(50, 50);
            this.btnArama.TabIndex = 44;
            this.btnArama.Text = "?";
            this.btnArama.Click += new System.EventHandler(this.btnArama_Click);
            // 
            // txtStokAdiArama
            // 
            this.txtStokAdiArama.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtStokAdiArama.Location = new System.Drawing.Point(280, 3);
            this.txtStokAdiArama.Name = "txtStokAdiArama";
            this.txtStokAdiArama.Size = new System.Drawing.Size(293, 36);
            this.txtStokAdiArama.TabIndex = 43;
            this.txtStokAdiArama.GotFocus += new System.EventHandler(this.txtStokAdiArama_GotFocus);
            this.txtStokAdiArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokAdiArama_KeyDown);
            // 
            // txtStokKoduArama
            // 
            this.txtStokKoduArama.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtStokKoduArama.Location = new System.Drawing.Point(93, 3);
            this.txtStokKoduArama.Name = "txtStokKoduArama";
            this.txtStokKoduArama.Size = new System.Drawing.Size(181, 36);
            this.txtStokKoduArama.TabIndex = 42;
            this.txtStokKoduArama.GotFocus += new System.EventHandler(this.txtStokKoduArama_GotFocus);
            this.txtStokKoduArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKoduArama_KeyDown);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label13.Location = new System.Drawing.Point(2, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 33);
            this.label13.TabIndex = 46;
            this.label13.Text = "Kod/Adı :";
            // 
            // lvListeStokArama
            // 
            this.lvListeStokArama.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3});
            this.lvListeStokArama.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lvListeStokArama.FullRowSelect = true;
            this.lvListeStokArama.GridLines = true;
            this.lvListeStokArama.Location = new System.Drawing.Point(7, 87);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new System.Drawing.Size(678, 423);
            this.lvListeStokArama.TabIndex = 41;
            this.lvListeStokArama.UseCompatibleStateImageBehavior = false;
            this.lvListeStokArama.View = System.Windows.Forms.View.Details;
            this.lvListeStokArama.SelectedIndexChanged += new System.EventHandler(this.lvListeStokArama_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Stok Kodu";
            this.columnHeader1.Width = 109;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Adı";
            this.columnHeader2.Width = 490;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Detay Takip";
            // 
            // btnDevam
            // 
            this.btnDevam.Location = new System.Drawing.Point(7, 45);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(566, 36);
            this.btnDevam.TabIndex = 40;
            this.btnDevam.Text = "Seç ve Devam Et";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // btnEtiketleriAktar
            // 
            this.btnEtiketleriAktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.btnEtiketleriAktar.Location = new System.Drawing.Point(3, 598);
            this.btnEtiketleriAktar.Name = "btnEtiketleriAktar";
            this.btnEtiketleriAktar.Size = new System.Drawing.Size(227, 33);
            this.btnEtiketleriAktar.TabIndex = 161;
            this.btnEtiketleriAktar.Text = "Etiketleri Yazdır";
            this.btnEtiketleriAktar.UseVisualStyleBackColor = true;
            this.btnEtiketleriAktar.Click += new System.EventHandler(this.btnEtiketleriAktar_Click);
            // 
            // lsEtiketDetay
            // 
            this.lsEtiketDetay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeader4,
                this.columnHeader5,
                this.columnHeader6,
                this.columnHeader7,
                this.columnHeader8,
                this.columnHeader9,
                this.columnHeader10});
            this.lsEtiketDetay.Font = new System.Drawing.Font("Tahoma", 7F);
            this.lsEtiketDetay.FullRowSelect = true;
            this.lsEtiketDetay.GridLines = true;
            this.lsEtiketDetay.Location = new System.Drawing.Point(3, 637);
            this.lsEtiketDetay.Name = "lsEtiketDetay";
            this.lsEtiketDetay.Size = new System.Drawing.Size(698, 421);
            this.lsEtiketDetay.TabIndex = 21;
            this.lsEtiketDetay.UseCompatibleStateImageBehavior = false;
            this.lsEtiketDetay.View = System.Windows.Forms.View.Details;
            this.lsEtiketDetay.SelectedIndexChanged += new System.EventHandler(this.lsEtiketDetay_SelectedIndexChanged);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "ID";
            this.columnHeader4.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "StokKodu";
            this.columnHeader5.Width = 98;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "StokAdi";
            this.columnHeader6.Width = 261;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Etiket Miktarı";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader7.Width = 47;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Aktif";
            this.columnHeader8.Width = 21;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Sablon";
            this.columnHeader9.Width = 42;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Yazici";
            this.columnHeader10.Width = 199;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.label6.Location = new System.Drawing.Point(8, 558);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(167, 29);
            this.label6.TabIndex = 22;
            this.label6.Text = "Etiket Sayisi :";
            // 
            // lblEtiketSayisi
            // 
            this.lblEtiketSayisi.AutoSize = true;
            this.lblEtiketSayisi.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.lblEtiketSayisi.Location = new System.Drawing.Point(181, 558);
            this.lblEtiketSayisi.Name = "lblEtiketSayisi";
            this.lblEtiketSayisi.Size = new System.Drawing.Size(27, 29);
            this.lblEtiketSayisi.TabIndex = 23;
            this.lblEtiketSayisi.Text = "0";
            // 
            // btnEtiketDetaySil
            // 
            this.btnEtiketDetaySil.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.btnEtiketDetaySil.Location = new System.Drawing.Point(467, 598);
            this.btnEtiketDetaySil.Name = "btnEtiketDetaySil";
            this.btnEtiketDetaySil.Size = new System.Drawing.Size(225, 33);
            this.btnEtiketDetaySil.TabIndex = 24;
            this.btnEtiketDetaySil.Text = "Secili Satiri Sil";
            this.btnEtiketDetaySil.UseVisualStyleBackColor = true;
            this.btnEtiketDetaySil.Visible = false;
            this.btnEtiketDetaySil.Click += new System.EventHandler(this.btnEtiketDetaySil_Click);
            // 
            // frmTerminalMarketEtiketBasimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(704, 1061);
            this.Controls.Add(this.btnEtiketleriAktar);
            this.Controls.Add(this.btnEtiketDetaySil);
            this.Controls.Add(this.lblEtiketSayisi);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lsEtiketDetay);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTerminalMarketEtiketBasimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Market Etiket Basım Evrağı";
            this.Load += new System.EventHandler(this.frmTerminalMarketEtiketBasimi_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKapat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKlavye2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxYeniStok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKlavye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBarkod)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureSatirSil)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
