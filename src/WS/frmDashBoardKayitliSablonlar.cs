/*
 * Lists saved dashboard designs the logged-in user has rights on, stores a chosen XML template
 * file in MBTDASHBOARDDATA, and opens, edits or deletes the selected design. listele joins
 * MBTDASHBOARDDATA with MBTRAPORYETKILERI on the report name and fills lvListe. Clicking a row
 * copies its ID, path and name into three public fields that the delete, view and edit handlers
 * read, so a row must be clicked before those buttons act on it. Saving looks up an existing row
 * by file path to choose between insert and update, then records permissions for the user on the
 * report name. Each button checks read, write or delete rights against the permission table, and
 * the database helpers turn a failed query into 0, an empty string or false.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace WS
{
    
    public class frmDashBoardKayitliSablonlar : DevExpress.XtraEditors.XtraForm
    {
        private Label label6;
        private Button btnSil;
        private Button btnSeciliTasarimiDuzenle;
        private Label lblDosyaAdi;
        private Button btnKaydet;
        private ListView lvListe;
        private ColumnHeader columnID;
        private ColumnHeader columnDosyaYolu;
        private ColumnHeader columnDosyaAdi;
        private TextBox txtDosyaYolu;
        private Button btnDosyaSec;
        private Label label1;
        private OpenFileDialog openFileDialogSablon;
        private DevExpress.XtraEditors.TextEdit txtRaporAdi;
        private Button btnSeciliTasarimiGörüntüle;
        /// <summary>
        /// Selection state written by lvListe_Click and read by the delete, view and edit handlers;
        /// all three stay "" until a row has been clicked.
        /// </summary>
        public string secilenSatirID="";
        public string seciliPath = "";
        public string seciliRaporAdi = "";
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public frmDashBoardKayitliSablonlar()
        {
            InitializeComponent();
            
        }

        private void btnDosyaSec_Click(object sender, EventArgs e)
        {
            // Filter and Multiselect are assigned only after the dialog has closed, so they take
            // effect from the next time it opens.
            if (openFileDialogSablon.ShowDialog() == DialogResult.OK)
            {
                openFileDialogSablon.Filter = "Şablon Dosyaları |*.xml";
                openFileDialogSablon.Multiselect = false;

                if (openFileDialogSablon.FileName != "")
                {
                    txtDosyaYolu.Text = openFileDialogSablon.FileName;
                    lblDosyaAdi.Text = openFileDialogSablon.SafeFileName;
                    // The report name defaults to the file name without ".xml", e.g. "Satis.xml"
                    // becomes "Satis"; the user may edit it before saving.
                    txtRaporAdi.Text = openFileDialogSablon.SafeFileName.Replace(".xml","");
                }
            }
        }

        private void frmKayitliSablonlar_Load(object sender, EventArgs e)
        {
            listele();
        }

        /// <summary>
        /// Fills lvListe with one item per joined design/permission row, taking ID, path and report
        /// name in that order; lvListe_Click depends on this order when reading SubItems 0 to 2.
        /// </summary>
        private void listele()
        {
            SqlConnection baglanti = new SqlConnection(frmDashBoardGiris.connString);
            try
            {
                baglanti.Open();
                string sqlStr = "SELECT DD.RAPORADI AS DDRAPORADI,DD.RAPORXMLDATA,DD.RAPORXMLPATH,DD.AKTIF AS DDAKTIF,DD.ID AS DDID,"
                                + "Y.ID AS YID,Y.KULLANICIADI,Y.RAPORADI AS YRAPORADI,Y.OKUMA,Y.YAZMA,Y.SILME FROM MBTDASHBOARDDATA DD,"
                                + "MBTRAPORYETKILERI Y WHERE DD.RAPORADI=Y.RAPORADI AND Y.KULLANICIADI=@kullaniciAdi";
                
                // For one hard-coded user name the query drops the user filter and lists every
                // design that has any permission row. A design may then appear once per user
                // holding rights on it.
                if (frmDashBoardGiris.girisYapanKullaniciAdi == "mirolia")
                {
                    sqlStr = "SELECT DD.RAPORADI AS DDRAPORADI,DD.RAPORXMLDATA,DD.RAPORXMLPATH,DD.AKTIF AS DDAKTIF,DD.ID AS DDID," +
                                    "Y.ID AS YID,Y.KULLANICIADI,Y.RAPORADI AS YRAPORADI,Y.OKUMA,Y.YAZMA,Y.SILME FROM MBTDASHBOARDDATA DD," +
                                    "MBTRAPORYETKILERI Y WHERE DD.RAPORADI=Y.RAPORADI";
                }

                SqlCommand komut = new SqlCommand(sqlStr, baglanti);
                // The parameter is still added when the unfiltered query does not use it; SQL
                // Server ignores an unused parameter.
                komut.Parameters.AddWithValue("@kullaniciAdi", (object)frmDashBoardGiris.girisYapanKullaniciAdi ?? "");

                SqlDataReader okuyucu = komut.ExecuteReader();
                // The list is cleared only after the reader has opened, so a failed connection or
                // query leaves the previous items on screen.
                lvListe.Items.Clear();
                while (okuyucu.Read())
                {
                    ListViewItem eleman = new ListViewItem();
                    eleman.Text = okuyucu["DDID"].ToString();
                    eleman.SubItems.Add(okuyucu["RAPORXMLPATH"].ToString());
                    eleman.SubItems.Add(okuyucu["DDRAPORADI"].ToString());
                    lvListe.Items.Add(eleman);
                }
                okuyucu.Close();
                baglanti.Close();
                
            }
            catch
            {
                baglanti.Close();

            }

        }
        
        /// <summary>
        /// Saves the chosen template: both the path and the report name must be non-empty. Then the
        /// file's whole text is stored under that name and the list is refreshed.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            #region  seçilen şablon Dosyası XML text olarak okunuyor...
            if (txtDosyaYolu.Text == "") return;
            if (txtRaporAdi.Text == "") return;

            
            String dosyaYolu;
            dosyaYolu = txtDosyaYolu.Text;
            String raporAdi;
            raporAdi = txtRaporAdi.Text;
            // A path that is not yet stored can always be saved. A stored path needs write
            // permission on the report name already recorded for it, not on the name typed now.
            if (kayitliSablonVarmi(dosyaYolu) != 0 && !YazmaYetkiVarmi(frmDashBoardGiris.girisYapanKullaniciAdi, kayitliSablonRaporAdi(dosyaYolu))) return;

            System.IO.TextReader r = new System.IO.StreamReader(dosyaYolu);
            string icerik = r.ReadToEnd();
            r = null;
            #endregion

            evrakSablonlarinaKaydet(raporAdi, icerik, dosyaYolu,1);
            frmDashBoardKullanicilar KL = new frmDashBoardKullanicilar();
            // After the save, permission flags of 1, 1 and 1 are recorded for the user on the
            // saved report name. They appear in the same order as the OKUMA, YAZMA and SILME
            // checks.
            KL.yetkiKaydet(frmDashBoardGiris.girisYapanKullaniciAdi,raporAdi,1,1,1);
            
            listele();
        }

        /// <summary>
        /// Returns the ID of the first row whose RAPORXMLPATH equals the given path. It returns 0
        /// when no row matches or when anything throws, including an ID that int.Parse rejects.
        /// Callers treat 0 as "not stored".
        /// </summary>
        public static int kayitliSablonVarmi(string dosyaYolu)
        {
            int sonuc = 0;
            SqlConnection baglanti = new SqlConnection(frmDashBoardGiris.connString);
            try
            {
                baglanti.Open();
                string sqlStr = "SET DATEFORMAT ymd SELECT * FROM MBTDASHBOARDDATA WHERE RAPORXMLPATH=@dosyaYolu";
                
                SqlCommand komut = new SqlCommand(sqlStr, baglanti);
                komut.Parameters.AddWithValue("@dosyaYolu", (object)dosyaYolu ?? "");
                SqlDataReader okuyucu = komut.ExecuteReader();

                if (okuyucu.Read())
                {
                    sonuc = int.Parse(okuyucu["ID"].ToString());
                }
                okuyucu.Close();
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
                sonuc = 0;
            }

            return sonuc;
        }

        /// <summary>
        /// Returns the RAPORADI of the first row with this path. ExecuteScalar gives null for no
        /// rows, which leaves "", and a NULL column value becomes "" through DBNull.ToString.
        /// </summary>
        private static string kayitliSablonRaporAdi(string dosyaYolu)
        {
            string sonuc = "";
            SqlConnection baglanti = new SqlConnection(frmDashBoardGiris.connString);
            try
            {
                baglanti.Open();
                SqlCommand komut = new SqlCommand("SELECT RAPORADI FROM MBTDASHBOARDDATA WHERE RAPORXMLPATH=@dosyaYolu", baglanti);
                komut.Parameters.AddWithValue("@dosyaYolu", (object)dosyaYolu ?? "");
                object deger = komut.ExecuteScalar();
                if (deger != null) sonuc = deger.ToString();
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// Looks up the stored path by report name and returns the first matching row's
        /// RAPORXMLPATH, or "" when none matches or the query fails.
        /// </summary>
        public static string kayitliSablonDosyaYolu(string sablonAdi)
        {
            string sonuc = "";
            SqlConnection baglanti = new SqlConnection(frmDashBoardGiris.connString);
            try
            {
                baglanti.Open();
                string sqlStr = "SET DATEFORMAT ymd SELECT * FROM MBTDASHBOARDDATA WHERE RAPORADI=@sablonAdi";
                
                SqlCommand komut = new SqlCommand(sqlStr, baglanti);
                komut.Parameters.AddWithValue("@sablonAdi", (object)sablonAdi ?? "");
                SqlDataReader okuyucu = komut.ExecuteReader();

                if (okuyucu.Read())
                {
                    sonuc = okuyucu["RAPORXMLPATH"].ToString();
                }
                okuyucu.Close();
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
                sonuc = "";
            }

            return sonuc;
        }

        /// <summary>
        /// Upserts by path. If kayitliSablonVarmi returns 0, a new row is inserted; otherwise the
        /// row with that ID is overwritten. For example, saving "C:\a.xml" twice updates the same
        /// row instead of adding a second. Either way the user sees a success or failure message
        /// box.
        /// </summary>
        public static void evrakSablonlarinaKaydet(string RAPORADI, string RAPORXMLDATA, string RAPORXMLPATH,int AKTIF)
        {
            // fazladan bir şablon üretilmemesi için :
            // Aynı yolda bir rapor şablonlar içinde var mı ?
            int sablonVarmi= kayitliSablonVarmi(RAPORXMLPATH);

            if (sablonVarmi == 0)
            {
                // Yoksa dahil et : 
                SqlConnection baglanti = new SqlConnection(frmDashBoardGiris.connString);
                try
                {
                    #region insert
                    baglanti.Open();
                    // "WHERE 1=0" loads the table's schema with no rows, giving an empty typed
                    // table to add the new row to. The adapter opens its own connection from the
                    // connection string.
                    SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM MBTDASHBOARDDATA WHERE 1=0", frmDashBoardGiris.connString);
                    DataSet dsNorveLia = new DataSet("NORVELIA");
                    // FillSchema brings in the column definitions and primary key.
                    // SqlCommandBuilder needs a key to generate the INSERT and UPDATE commands
                    // that adapter.Update runs.
                    adapter.FillSchema(dsNorveLia, SchemaType.Source, "MBTDASHBOARDDATA");
                    adapter.Fill(dsNorveLia, "MBTDASHBOARDDATA");

                    DataTable tbl = dsNorveLia.Tables["MBTDASHBOARDDATA"];
                    DataRow sutun = tbl.NewRow();

                    sutun["RAPORADI"] = RAPORADI;
                    sutun["RAPORXMLDATA"] = RAPORXMLDATA;
                    sutun["RAPORXMLPATH"] = RAPORXMLPATH;
                    sutun["AKTIF"] = AKTIF;

                    tbl.Rows.Add(sutun);

                    // The builder attaches itself to the adapter and supplies the INSERT command
                    // that Update executes for the added row.
                    SqlCommandBuilder cmd = new SqlCommandBuilder(adapter);
                    adapter.Update(dsNorveLia, "MBTDASHBOARDDATA");

                    baglanti.Close();
                    System.Windows.Forms.MessageBox.Show("Dashboard Sisteme eklendi.");
                    #endregion insert
                }
                catch
                {
                    baglanti.Close();
                    System.Windows.Forms.MessageBox.Show("Dashboard Sisteme eklenemedi!!!!!");
                }
            }
            else
            {
                // Varsa güncelle...
                SqlConnection baglanti = new SqlConnection(frmDashBoardGiris.connString);
                try
                {
                    #region Update
                     // fazladan bir şablon üretilmemesi için :

                    baglanti.Open();
                    // Loads only the existing row so that Update sends a single UPDATE for it.
                    SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM MBTDASHBOARDDATA WHERE ID=" + sablonVarmi.ToString(), frmDashBoardGiris.connString);
                    DataSet dsNorveLia = new DataSet("NORVELIA");
                    adapter.FillSchema(dsNorveLia, SchemaType.Source, "MBTDASHBOARDDATA");
                    adapter.Fill(dsNorveLia, "MBTDASHBOARDDATA");

                    DataTable tbl = dsNorveLia.Tables["MBTDASHBOARDDATA"];
                    // Rows.Find uses the primary key loaded by FillSchema. If the row has vanished
                    // since the lookup, Find returns null; the indexer then throws and the catch
                    // shows the failure message.
                    DataRow sutun = tbl.Rows.Find(sablonVarmi);

                    
                    sutun["RAPORADI"] = RAPORADI;
                    sutun["RAPORXMLDATA"] = RAPORXMLDATA;
                    sutun["RAPORXMLPATH"] = RAPORXMLPATH;
                    sutun["AKTIF"] = AKTIF;

                    SqlCommandBuilder cmd = new SqlCommandBuilder(adapter);
                    adapter.Update(dsNorveLia, "MBTDASHBOARDDATA");

                    baglanti.Close();
                    System.Windows.Forms.MessageBox.Show("Dashboard Sisteme güncellendi.");
                    #endregion Update
                }
                catch
                {
                    baglanti.Close();
                    System.Windows.Forms.MessageBox.Show("Dashboard Sisteme güncellenemedi.");
                }
            }

        }

        /// <summary>
        /// True when at least one permission row has this user, this report name and OKUMA=1. Only
        /// SqlException is caught, so other errors reach the caller.
        /// </summary>
        bool OkumaYetkiVarmi(object kullaniciAdi, String raporAdi)
        {
            bool sonuc = false;

            SqlConnection baglanti = new SqlConnection(frmDashBoardGiris.connString);
            try
            {
                baglanti.Open();
                String sqlStr = @"SELECT * FROM MBTRAPORYETKILERI WHERE KULLANICIADI=@kullaniciAdi AND RAPORADI=@raporAdi" +
                                "  AND OKUMA=1";
                SqlCommand komut = new SqlCommand(sqlStr, baglanti);
                // The user name arrives as object. A null becomes "", which matches no permission
                // row unless one is stored with an empty name.
                komut.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi != null ? kullaniciAdi.ToString() : "");
                komut.Parameters.AddWithValue("@raporAdi", (object)raporAdi ?? "");
                SqlDataReader okuyucu = komut.ExecuteReader();
                if (okuyucu.Read())
                {
                    sonuc = true;
                }
                okuyucu.Close();
                baglanti.Close();
            }
            catch (SqlException)
            {
                baglanti.Close();
                sonuc = false;
            }

            return sonuc;
        }

        /// <summary>
        /// Same lookup as OkumaYetkiVarmi but requires SILME=1.
        /// </summary>
        bool SilmeYetkiVarmi(object kullaniciAdi, String raporAdi)
        {
            bool sonuc = false;

            SqlConnection baglanti = new SqlConnection(frmDashBoardGiris.connString);
            try
            {
                baglanti.Open();
                String sqlStr = @"SELECT * FROM MBTRAPORYETKILERI WHERE KULLANICIADI=@kullaniciAdi AND RAPORADI=@raporAdi" +
                                "  AND SILME=1";
                SqlCommand komut = new SqlCommand(sqlStr, baglanti);
                komut.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi != null ? kullaniciAdi.ToString() : "");
                komut.Parameters.AddWithValue("@raporAdi", (object)raporAdi ?? "");
                SqlDataReader okuyucu = komut.ExecuteReader();
                if (okuyucu.Read())
                {
                    sonuc = true;
                }
                okuyucu.Close();
                baglanti.Close();
            }
            catch (SqlException)
            {
                baglanti.Close();
                sonuc = false;
            }

            return sonuc;
        }

        /// <summary>
        /// Same lookup as OkumaYetkiVarmi but requires YAZMA=1. btnKaydet and the edit button use
        /// it.
        /// </summary>
        bool YazmaYetkiVarmi(object kullaniciAdi, String raporAdi)
        {
            bool sonuc = false;

            SqlConnection baglanti = new SqlConnection(frmDashBoardGiris.connString);
            try
            {
                baglanti.Open();
                String sqlStr = @"SELECT * FROM MBTRAPORYETKILERI WHERE KULLANICIADI=@kullaniciAdi AND RAPORADI=@raporAdi" +
                                "  AND YAZMA=1";
                SqlCommand komut = new SqlCommand(sqlStr, baglanti);
                komut.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi != null ? kullaniciAdi.ToString() : "");
                komut.Parameters.AddWithValue("@raporAdi", (object)raporAdi ?? "");
                SqlDataReader okuyucu = komut.ExecuteReader();
                if (okuyucu.Read())
                {
                    sonuc = true;
                }
                okuyucu.Close();
                baglanti.Close();
            }
            catch (SqlException)
            {
                baglanti.Close();
                sonuc = false;
            }

            return sonuc;
        }

        /// <summary>
        /// Deletion needs both read and delete rights on the selected report name. The ID must
        /// parse as an integer, so nothing is deleted before a row is selected.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            if (OkumaYetkiVarmi(frmDashBoardGiris.girisYapanKullaniciAdi, seciliRaporAdi))
            {
                if (SilmeYetkiVarmi(frmDashBoardGiris.girisYapanKullaniciAdi, seciliRaporAdi))
                {
                    int silinecekID;
                    if (int.TryParse(secilenSatirID, out silinecekID))
                    {
                        Islemler.SQLCalistir("DELETE FROM MBTDASHBOARDDATA WHERE ID=" + silinecekID.ToString(), false);
                    }
                    // The selection ID is cleared whenever both rights pass, even if nothing was
                    // deleted. seciliPath and seciliRaporAdi are left as they were.
                    secilenSatirID = "";
                }
            }
            
            // The list is reloaded whether or not anything was deleted.
            listele();
        }

        /// <summary>
        /// Returns the XML of the design with this name and the selected path, or "" when none exists or an
        /// SqlException occurs.
        /// </summary>
        private String DashBoardData(String RaporAdi)
        {
            // Matches on both name and seciliPath, so the result depends on the row last clicked
            // in lvListe. The first matching row's XML is returned.
            String sonuc = "";

            SqlConnection baglanti = new SqlConnection(frmDashBoardGiris.connString);
            try
            {
                baglanti.Open();
                String sqlStr = @"SELECT RAPORXMLDATA FROM MBTDASHBOARDDATA WHERE RAPORADI=@raporAdi AND RAPORXMLPATH=@raporXmlPath";
                SqlCommand komut = new SqlCommand(sqlStr, baglanti);
                komut.Parameters.AddWithValue("@raporAdi", (object)RaporAdi ?? "");
                komut.Parameters.AddWithValue("@raporXmlPath", (object)seciliPath ?? "");
                SqlDataReader okuyucu = komut.ExecuteReader();
                if (okuyucu.Read())
                {
                    sonuc = okuyucu["RAPORXMLDATA"].ToString();
                }
                okuyucu.Close();
                baglanti.Close();
            }
            catch (SqlException)
            {
                baglanti.Close();
                sonuc = "";
            }

            return sonuc;
        }

        private void btnSeciliTasarimiGörüntüle_Click(object sender, EventArgs e)
        {

            // Viewing needs only read permission. Without it the click does nothing and shows no
            // message.
            if (OkumaYetkiVarmi(frmDashBoardGiris.girisYapanKullaniciAdi, seciliRaporAdi))
            {
                String XMLData = DashBoardData(seciliRaporAdi);
                // The XML and path are placed on the viewer form's type before an instance is
                // created and shown modally.
                frmDashBoardViwer.DashBoardXMLData = XMLData;
                frmDashBoardViwer.DataSetPathXML = seciliPath;
                frmDashBoardViwer fr = new frmDashBoardViwer();
                fr.ShowDialog();
            }

        }

        private void btnSeciliTasarimiDuzenle_Click(object sender, EventArgs e)
        {
            // Editing needs write permission. The designer receives the report name as well as the
            // XML and path, again through the form's type before construction.
            if (YazmaYetkiVarmi(frmDashBoardGiris.girisYapanKullaniciAdi, seciliRaporAdi))
            {
                String XMLData = DashBoardData(seciliRaporAdi);
                
                
                frmDashBoardDesigner.RaporAdi = seciliRaporAdi;
                frmDashBoardDesigner.DashBoardXMLData = XMLData;
                frmDashBoardDesigner.DataSetPathXML = seciliPath;
                //Opening the Dashboard         
                frmDashBoardDesigner fr = new frmDashBoardDesigner();
                fr.ShowDialog();
            }
        }

        /// <summary>
        /// Copies the first selected item's ID, path and name into the selection fields. A click
        /// that leaves nothing selected keeps the previous selection.
        /// </summary>
        private void lvListe_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListe.Items.Count; i++)
            {

                if (lvListe.Items[i].Selected == true)
                {
                    // SubItems[0] is the item's own Text, which listele set to the ID; the ID
                    // column is 1 pixel wide, so it is effectively hidden.
                    secilenSatirID = (lvListe.Items[i].SubItems[0].Text);
                    seciliPath=(lvListe.Items[i].SubItems[1].Text);
                    seciliRaporAdi=(lvListe.Items[i].SubItems[2].Text);
                    return;
                }
            }
        }

       

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label6 = new System.Windows.Forms.Label();
            this.btnSil = new System.Windows.Forms.Button();
            this.btnSeciliTasarimiDuzenle = new System.Windows.Forms.Button();
            this.lblDosyaAdi = new System.Windows.Forms.Label();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.lvListe = new System.Windows.Forms.ListView();
            this.columnID = new System.Windows.Forms.ColumnHeader();
            this.columnDosyaYolu = new System.Windows.Forms.ColumnHeader();
            this.columnDosyaAdi = new System.Windows.Forms.ColumnHeader();
            this.txtDosyaYolu = new System.Windows.Forms.TextBox();
            this.btnDosyaSec = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialogSablon = new System.Windows.Forms.OpenFileDialog();
            this.txtRaporAdi = new DevExpress.XtraEditors.TextEdit();
            this.btnSeciliTasarimiGörüntüle = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtRaporAdi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(234, 13);
            this.label6.TabIndex = 28;
            this.label6.Text = "Tasarımınızı yaptığınız bir Şablonu yükleyiniz.....";
            // 
            // btnSil
            // 
            this.btnSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSil.Location = new System.Drawing.Point(2, 527);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(164, 23);
            this.btnSil.TabIndex = 22;
            this.btnSil.Text = "Seçili Tasarımı Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnSeciliTasarimiDuzenle
            // 
            this.btnSeciliTasarimiDuzenle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeciliTasarimiDuzenle.Location = new System.Drawing.Point(551, 527);
            this.btnSeciliTasarimiDuzenle.Name = "btnSeciliTasarimiDuzenle";
            this.btnSeciliTasarimiDuzenle.Size = new System.Drawing.Size(206, 23);
            this.btnSeciliTasarimiDuzenle.TabIndex = 21;
            this.btnSeciliTasarimiDuzenle.Text = "Seçili Tasarımı Düzenle";
            this.btnSeciliTasarimiDuzenle.UseVisualStyleBackColor = true;
            this.btnSeciliTasarimiDuzenle.Click += new System.EventHandler(this.btnSeciliTasarimiDuzenle_Click);
            // 
            // lblDosyaAdi
            // 
            this.lblDosyaAdi.AutoSize = true;
            this.lblDosyaAdi.Location = new System.Drawing.Point(6, 56);
            this.lblDosyaAdi.Name = "lblDosyaAdi";
            this.lblDosyaAdi.Size = new System.Drawing.Size(52, 13);
            this.lblDosyaAdi.TabIndex = 27;
            this.lblDosyaAdi.Text = "DosyaAdi";
            // 
            // btnKaydet
            // 
            this.btnKaydet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnKaydet.Location = new System.Drawing.Point(882, 18);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(90, 24);
            this.btnKaydet.TabIndex = 25;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // lvListe
            // 
            this.lvListe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvListe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnID,
            this.columnDosyaYolu,
            this.columnDosyaAdi});
            this.lvListe.FullRowSelect = true;
            this.lvListe.GridLines = true;
            this.lvListe.Location = new System.Drawing.Point(2, 83);
            this.lvListe.Name = "lvListe";
            this.lvListe.Size = new System.Drawing.Size(967, 438);
            this.lvListe.TabIndex = 19;
            this.lvListe.UseCompatibleStateImageBehavior = false;
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.Click += new System.EventHandler(this.lvListe_Click);
            // 
            // columnID
            // 
            this.columnID.Text = "ID";
            this.columnID.Width = 1;
            // 
            // columnDosyaYolu
            // 
            this.columnDosyaYolu.Text = "DosyaYolu";
            this.columnDosyaYolu.Width = 760;
            // 
            // columnDosyaAdi
            // 
            this.columnDosyaAdi.Text = "Rapor Adı";
            this.columnDosyaAdi.Width = 185;
            // 
            // txtDosyaYolu
            // 
            this.txtDosyaYolu.BackColor = System.Drawing.Color.White;
            this.txtDosyaYolu.Location = new System.Drawing.Point(79, 20);
            this.txtDosyaYolu.Name = "txtDosyaYolu";
            this.txtDosyaYolu.ReadOnly = true;
            this.txtDosyaYolu.Size = new System.Drawing.Size(481, 21);
            this.txtDosyaYolu.TabIndex = 24;
            // 
            // btnDosyaSec
            // 
            this.btnDosyaSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDosyaSec.Location = new System.Drawing.Point(566, 19);
            this.btnDosyaSec.Name = "btnDosyaSec";
            this.btnDosyaSec.Size = new System.Drawing.Size(90, 23);
            this.btnDosyaSec.TabIndex = 23;
            this.btnDosyaSec.Text = "Sablon Seç";
            this.btnDosyaSec.UseVisualStyleBackColor = true;
            this.btnDosyaSec.Click += new System.EventHandler(this.btnDosyaSec_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Dosya Yolu :";
            // 
            // openFileDialogSablon
            // 
            this.openFileDialogSablon.FileName = "openFileDialog1";
            // 
            // txtRaporAdi
            // 
            this.txtRaporAdi.Location = new System.Drawing.Point(662, 20);
            this.txtRaporAdi.Name = "txtRaporAdi";
            this.txtRaporAdi.Size = new System.Drawing.Size(214, 20);
            this.txtRaporAdi.TabIndex = 29;
            // 
            // btnSeciliTasarimiGörüntüle
            // 
            this.btnSeciliTasarimiGörüntüle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeciliTasarimiGörüntüle.Location = new System.Drawing.Point(763, 527);
            this.btnSeciliTasarimiGörüntüle.Name = "btnSeciliTasarimiGörüntüle";
            this.btnSeciliTasarimiGörüntüle.Size = new System.Drawing.Size(206, 23);
            this.btnSeciliTasarimiGörüntüle.TabIndex = 30;
            this.btnSeciliTasarimiGörüntüle.Text = "Seçili Tasarımı Görüntüle";
            this.btnSeciliTasarimiGörüntüle.UseVisualStyleBackColor = true;
            this.btnSeciliTasarimiGörüntüle.Click += new System.EventHandler(this.btnSeciliTasarimiGörüntüle_Click);
            // 
            // frmKayitliSablonlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 562);
            this.Controls.Add(this.btnSeciliTasarimiGörüntüle);
            this.Controls.Add(this.txtRaporAdi);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnSeciliTasarimiDuzenle);
            this.Controls.Add(this.lblDosyaAdi);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.lvListe);
            this.Controls.Add(this.txtDosyaYolu);
            this.Controls.Add(this.btnDosyaSec);
            this.Controls.Add(this.label1);
            this.Name = "frmKayitliSablonlar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kayıtlı Raporlar";
            this.Load += new System.EventHandler(this.frmKayitliSablonlar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtRaporAdi.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
