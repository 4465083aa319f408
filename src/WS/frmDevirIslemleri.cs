/*
 * Copies every table whose name starts with MIROLIA from one company database on the same server
 * into another, after a fixed text has been typed into the password box. On load the two company
 * lists are filled from the MikroDesktop and then the MikroDB_V16 catalogues, and the picked
 * entries become the database prefixes in "db..table" names. Start walks the table list, asks
 * tabloKolonlari for each table's non-ID column list, empties the target table and inserts the
 * source rows with that same column list, logging each table to the list view. All queries go
 * through frmServerGiris.connString.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using VallaRo;

namespace WS
{
    /// <summary>
    /// Copies the add-on's MIROLIA tables from one company database into another.
    /// </summary>
    public class frmDevirIslemleri : Form
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Label label1;
        private TextBox txtSifre;
        private ComboBox cmbYeniSirket;
        private Label label3;
        private ComboBox cmbEskiSirket;
        private Label label2;
        private Button btnBaslat;
        private Label lblMesaj;
        private ListView lvListe;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Label label4;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lvListe = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btnBaslat = new System.Windows.Forms.Button();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.cmbYeniSirket = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbEskiSirket = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lvListe);
            this.groupControl1.Controls.Add(this.btnBaslat);
            this.groupControl1.Controls.Add(this.lblMesaj);
            this.groupControl1.Controls.Add(this.cmbYeniSirket);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.cmbEskiSirket);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Location = new System.Drawing.Point(3, 28);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(803, 584);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Devir İşlemleri";
            this.groupControl1.Visible = false;
            // 
            // lvListe
            // 
            this.lvListe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvListe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvListe.FullRowSelect = true;
            this.lvListe.GridLines = true;
            this.lvListe.Location = new System.Drawing.Point(5, 78);
            this.lvListe.Name = "lvListe";
            this.lvListe.Size = new System.Drawing.Size(793, 501);
            this.lvListe.TabIndex = 8;
            this.lvListe.UseCompatibleStateImageBehavior = false;
            this.lvListe.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Modül";
            this.columnHeader1.Width = 144;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Yapılan İşlem";
            this.columnHeader2.Width = 582;
            // 
            // btnBaslat
            // 
            this.btnBaslat.Location = new System.Drawing.Point(325, 49);
            this.btnBaslat.Name = "btnBaslat";
            this.btnBaslat.Size = new System.Drawing.Size(156, 23);
            this.btnBaslat.TabIndex = 7;
            this.btnBaslat.Text = "Başlat";
            this.btnBaslat.UseVisualStyleBackColor = true;
            this.btnBaslat.Click += new System.EventHandler(this.btnBaslat_Click);
            // 
            // lblMesaj
            // 
            this.lblMesaj.AutoSize = true;
            this.lblMesaj.Location = new System.Drawing.Point(8, 50);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(136, 13);
            this.lblMesaj.TabIndex = 6;
            this.lblMesaj.Text = "İşlemler henüz başlamadı....";
            // 
            // cmbYeniSirket
            // 
            this.cmbYeniSirket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYeniSirket.FormattingEnabled = true;
            this.cmbYeniSirket.Location = new System.Drawing.Point(325, 25);
            this.cmbYeniSirket.Name = "cmbYeniSirket";
            this.cmbYeniSirket.Size = new System.Drawing.Size(154, 21);
            this.cmbYeniSirket.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(243, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Yeni Şirket :";
            // 
            // cmbEskiSirket
            // 
            this.cmbEskiSirket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEskiSirket.FormattingEnabled = true;
            this.cmbEskiSirket.Location = new System.Drawing.Point(79, 22);
            this.cmbEskiSirket.Name = "cmbEskiSirket";
            this.cmbEskiSirket.Size = new System.Drawing.Size(156, 21);
            this.cmbEskiSirket.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Eski Şirket :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Şifre Giriniz :";
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new System.Drawing.Point(83, 2);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new System.Drawing.Size(100, 20);
            this.txtSifre.TabIndex = 2;
            this.txtSifre.TextChanged += new System.EventHandler(this.txtSifre_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(189, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(359, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "2 Şirket sürümüde aynı olmalıdır. İşlem bittiğinde lisansları tekrar girmelisiniz..";
            // 
            // frmDevirIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 615);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSifre);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmDevirIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Devir İşlemleri";
            this.Load += new System.EventHandler(this.frmDevirIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public frmDevirIslemleri()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The copy controls stay hidden until the box holds exactly the compared text; any other
        /// text, including a partial entry, hides them again.
        /// </summary>
        private void txtSifre_TextChanged(object sender, EventArgs e)
        {
            if (txtSifre.Text == "27082004") groupControl1.Visible = true;
            else groupControl1.Visible = false;
        }

        /// <summary>
        /// Order matters: VeriTabanlariYeniSunucu clears both lists before adding, and the V16
        /// method only appends, so swapping the calls would wipe the MikroDesktop entries.
        /// </summary>
        private void frmDevirIslemleri_Load(object sender, EventArgs e)
        {
            VeriTabanlariYeniSunucu();
            VeriTabanlariYeniSunucuV16();
        }
        #region Yeni Sunucu
        /// <summary>
        /// Adds "MikroDB_V16_" plus each DB_kod to both lists, oldest database first; it returns at
        /// once when clsGuncelle.DataBaseVarmi reports false for MikroDB_V16.
        /// </summary>
        private void VeriTabanlariYeniSunucuV16()
        {
            clsGuncelle gncl = new clsGuncelle();
            if (gncl.DataBaseVarmi("MikroDB_V16") == false) return; ;
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string strSql = "SELECT DB_kod FROM MikroDB_V16..VERI_TABANLARI Order By DB_create_date ASC";
                SqlCommand cmd = new SqlCommand(strSql, conn);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    cmbEskiSirket.Items.Add("MikroDB_V16_" + dr["DB_kod"].ToString());
                    cmbYeniSirket.Items.Add("MikroDB_V16_" + dr["DB_kod"].ToString());
                }
                dr.Close();
                conn.Close();
                // Re-selecting index 0 after the append keeps the first entry, normally a
                // MikroDesktop one if any were loaded, as the default.
                if (cmbEskiSirket.Items.Count > 0) cmbEskiSirket.SelectedIndex = 0;
                if (cmbYeniSirket.Items.Count > 0) cmbYeniSirket.SelectedIndex = 0;
            }
            catch
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Resets both lists and fills them with "MikroDesktop_" plus each DB_kod in creation
        /// order, so each item is a full database name usable as a prefix.
        /// </summary>
        private void VeriTabanlariYeniSunucu()
        {
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                cmbEskiSirket.Items.Clear();
                cmbYeniSirket.Items.Clear();

                string strSql = "SELECT DB_kod FROM MikroDesktop..VERI_TABANLARI Order By DB_create_date ASC";
                SqlCommand cmd = new SqlCommand(strSql, conn);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    cmbEskiSirket.Items.Add("MikroDesktop_" + dr["DB_kod"].ToString());
                    cmbYeniSirket.Items.Add("MikroDesktop_" + dr["DB_kod"].ToString());
                }
                dr.Close();
                conn.Close();
                if (cmbEskiSirket.Items.Count > 0) cmbEskiSirket.SelectedIndex = 0;
                if (cmbYeniSirket.Items.Count > 0) cmbYeniSirket.SelectedIndex = 0;
            }
            catch
            {
                conn.Close();
            }
        }
        #endregion

        /// <summary>
        /// Picking the same database on both sides does nothing, since that would empty the source
        /// before copying from it.
        /// </summary>
        private void btnBaslat_Click(object sender, EventArgs e)
        {
            if (cmbEskiSirket .Text==cmbYeniSirket .Text) return;
            // The button stays disabled for the whole run, so a second click cannot start a
            // parallel copy.
            btnBaslat.Enabled = false;
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();

                // The table list comes from INFORMATION_SCHEMA of the connection's own database,
                // not from either selected company, so only tables existing there are copied.
                string strSql = "SET DATEFORMAT ymd SELECT TABLE_CATALOG,TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME LIKE 'MIROLIA%' AND TABLE_NAME NOT IN ('MBTSAYIMILISKI','MBTPARAMETRELER') order by TABLE_NAME asc";
                SqlCommand cmd = new SqlCommand(strSql, conn);

                SqlDataReader dr = cmd.ExecuteReader();
                int sayac = 1;
                while (dr.Read())
                {
                    // Lets the form repaint and handle messages between tables while this handler
                    // runs on the UI thread.
                    Application.DoEvents();
                    string tabloAdi = dr["TABLE_NAME"].ToString();
                    // The same string is used for both the INSERT and SELECT column lists, so
                    // columns line up by name, and ID is never copied.
                    string tabloKolonlariStr = tabloKolonlari(tabloAdi);

                    // The target table is cleared with DELETE and then TRUNCATE before the insert,
                    // so it ends up holding only the source rows.
                    SistemIslemleri.sqlCalistir("DELETE FROM " + cmbYeniSirket.Text + ".." + dr["TABLE_NAME"].ToString(), false,"","");
                    SistemIslemleri.sqlCalistir("TRUNCATE TABLE " + cmbYeniSirket.Text + ".." + dr["TABLE_NAME"].ToString(), false, "", "");
                    // Example: for table MIROLIA_X with columns A and B, copying from
                    // MikroDesktop_01 to MikroDesktop_02 gives "INSERT INTO
                    // MikroDesktop_02..MIROLIA_X(A,B) SELECT A,B FROM MikroDesktop_01..MIROLIA_X
                    // ORDER BY ID ASC".
                    string strsql2 = "INSERT INTO " + cmbYeniSirket.Text + ".." + dr["TABLE_NAME"].ToString() + "(" + tabloKolonlariStr + ") SELECT " + tabloKolonlariStr + " FROM " + cmbEskiSirket.Text + ".." + dr["TABLE_NAME"].ToString() + " ORDER BY ID ASC";
                    SistemIslemleri.sqlCalistir(strsql2, false, "", "");

                    ListViewItem item = new ListViewItem();
                    item.Text = tabloAdi;
                    item.SubItems.Add(tabloAdi + " KARTLARI AKTARILDI");
                    lvListe.Items.Add(item);
                    // The label shows the current table and its 1-based position in the list.
                    lblMesaj.Text = tabloAdi + " " + sayac.ToString();
                    sayac = sayac + 1;
                }
                dr.Close();
                conn.Close();
            }
            catch (Exception ex)
            {
                conn.Close();
                lblMesaj.Text = ex.Message;
                MessageBox.Show(ex.Message);
                btnBaslat.Enabled = true;
                return;
            }
            // The button reads "Bitti" and is re-enabled once the loop has finished.
            btnBaslat.Text = "Bitti";
            btnBaslat.Enabled = true;
        }

        /// <summary>
        /// Builds a comma-separated list of the table's column names in alphabetical order, leaving
        /// out ID; it returns an empty string when nothing matches or the query throws.
        /// </summary>
        private string tabloKolonlari(string tabloAdi)
        {
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            string strReturn = "";

            try
            {
                conn.Open();

                string strSql = "SET DATEFORMAT ymd SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @tabloAdi and COLUMN_NAME<>'ID' order by COLUMN_NAME asc";
                SqlCommand cmd = new SqlCommand(strSql, conn);
                cmd.Parameters.AddWithValue("@tabloAdi", tabloAdi);

                SqlDataReader dr = cmd.ExecuteReader();
                int sayac = 0;
                while (dr.Read())
                {
                    // The first name is taken as is and the rest are prefixed with a comma, so the
                    // list has no leading comma, e.g. "A,B,C".
                    if (sayac == 0)
                    {
                        strReturn = dr["COLUMN_NAME"].ToString();
                    }
                    else
                    {
                        strReturn = strReturn + "," + dr["COLUMN_NAME"].ToString();
                    }
                    sayac = sayac + 1;
                }
                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return strReturn;
        }



    }
}
