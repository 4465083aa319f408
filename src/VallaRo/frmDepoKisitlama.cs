/*
 * A Windows Forms screen that manages per-user warehouse restriction rows. On load it fills the
 * user combo box from MBTKULLANICILAR and lists every MBTDEPOKISITLAMA row, newest ID first. Each
 * listed row also shows a display name, fetched one row at a time from MikroDesktop..KULLANICILAR.
 * Saving passes the chosen user, document type and warehouse text to
 * KullaniciIslemleri.DepoKisitKaydet and then reloads the list. Deleting works only after a row
 * has been double-clicked: that stores the row's ID in secilenSatirID and enables the delete
 * button.
 */
namespace VallaRo
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using WS;

    public class frmDepoKisitlama : Form
    {
        private Button btnTerminalKaydet;
        private Button btnTerminalSil;
        private IContainer components = null;
        private ComboBox cmbEvrakTipi;
        private ComboBox cmbKullanicilar;
        private ColumnHeader columnHeaderAdi;
        private ColumnHeader columnHeaderDepolar;
        private ColumnHeader columnHeaderEvrakTipi;
        private ColumnHeader columnHeaderID;
        private ColumnHeader columnHeaderKullanıcıAdi;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label lblMikroKullaniciAdi;
        private ListView lvListeKullanicilar;
        /// <summary>
        /// Holds the ID of the last double-clicked row, which DepoKisitSil receives; it stays empty
        /// until a row is double-clicked.
        /// </summary>
        private string secilenSatirID = "";
        private TextBox txtDepolar;

        public frmDepoKisitlama()
        {
            this.InitializeComponent();
        }

        private void btnTerminalKaydet_Click(object sender, EventArgs e)
        {
            // Saves only when user, document type and warehouse text are all non-empty; otherwise
            // nothing happens and no message is shown. The warehouse text is passed exactly as
            // typed, with no check against the format the on-screen hint asks for.
            if (this.cmbKullanicilar.Text != "")
            {
                if (this.cmbEvrakTipi.Text != "")
                {
                    if (this.txtDepolar.Text != "")
                    {
                        KullaniciIslemleri.DepoKisitKaydet(this.cmbKullanicilar.Text, this.cmbEvrakTipi.Text, this.txtDepolar.Text);
                        this.KullanicilariListele();
                    }
                }
            }
        }

        private void btnTerminalSil_Click(object sender, EventArgs e)
        {
            // The delete button starts disabled, so this handler can run only once a double-click
            // has set secilenSatirID.
            KullaniciIslemleri.DepoKisitSil(this.secilenSatirID);
            this.KullanicilariListele();
        }

        private void cmbKullanicilar_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Shows the display name for the chosen user; if the lookup fails or finds no
                // match, the label becomes empty.
                this.lblMikroKullaniciAdi.Text = this.mikroKullaniciAdiNe(this.cmbKullanicilar.Text);
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmDepoKisitlama_Load(object sender, EventArgs e)
        {
            // Fills the user combo first and then the restriction list.
            this.Kullanicilar();
            this.KullanicilariListele();
        }

        private void InitializeComponent()
        {
            this.label3 = new Label();
            this.cmbKullanicilar = new ComboBox();
            this.btnTerminalKaydet = new Button();
            this.label2 = new Label();
            this.lvListeKullanicilar = new ListView();
            this.columnHeaderID = new ColumnHeader();
            this.columnHeaderKullanıcıAdi = new ColumnHeader();
            this.columnHeaderAdi = new ColumnHeader();
            this.columnHeaderEvrakTipi = new ColumnHeader();
            this.columnHeaderDepolar = new ColumnHeader();
            this.txtDepolar = new TextBox();
            this.label1 = new Label();
            this.label4 = new Label();
            this.cmbEvrakTipi = new ComboBox();
            this.btnTerminalSil = new Button();
            this.lblMikroKullaniciAdi = new Label();
            base.SuspendLayout();
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.label3.Location = new System.Drawing.Point(0x12, 0x3e);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x63, 13);
            this.label3.TabIndex = 0x12;
            this.label3.Text = "Varsayılan Depo";
            this.cmbKullanicilar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbKullanicilar.FormattingEnabled = true;
            this.cmbKullanicilar.Location = new System.Drawing.Point(0x7b, 2);
            this.cmbKullanicilar.Name = "cmbKullanicilar";
            this.cmbKullanicilar.Size = new Size(0xe0, 0x15);
            this.cmbKullanicilar.TabIndex = 0x11;
            this.cmbKullanicilar.SelectedIndexChanged += new EventHandler(this.cmbKullanicilar_SelectedIndexChanged);
            this.btnTerminalKaydet.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.btnTerminalKaydet.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTerminalKaydet.Location = new System.Drawing.Point(0x2dd, 0x30);
            this.btnTerminalKaydet.Name = "btnTerminalKaydet";
            this.btnTerminalKaydet.Size = new Size(80, 0x21);
            this.btnTerminalKaydet.TabIndex = 0x10;
            this.btnTerminalKaydet.Text = "Kaydet";
            this.btnTerminalKaydet.TextAlign = ContentAlignment.MiddleRight;
            this.btnTerminalKaydet.UseVisualStyleBackColor = true;
            this.btnTerminalKaydet.Click += new EventHandler(this.btnTerminalKaydet_Click);
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.label2.Location = new System.Drawing.Point(0x12, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x51, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Kullanıcı Adı:";
            this.lvListeKullanicilar.Columns.AddRange(new ColumnHeader[] { this.columnHeaderID, this.columnHeaderKullanıcıAdi, this.columnHeaderAdi, this.columnHeaderEvrakTipi, this.columnHeaderDepolar });
            this.lvListeKullanicilar.FullRowSelect = true;
            this.lvListeKullanicilar.GridLines = true;
            this.lvListeKullanicilar.Location = new System.Drawing.Point(12, 0x74);
            this.lvListeKullanicilar.Name = "lvListeKullanicilar";
            this.lvListeKullanicilar.Size = new Size(0x407, 0x186);
            this.lvListeKullanicilar.TabIndex = 15;
            this.lvListeKullanicilar.UseCompatibleStateImageBehavior = false;
            this.lvListeKullanicilar.View = View.Details;
            this.lvListeKullanicilar.SelectedIndexChanged += new EventHandler(this.lvListeKullanicilar_SelectedIndexChanged);
            this.lvListeKullanicilar.DoubleClick += new EventHandler(this.lvListeKullanicilar_DoubleClick);
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0x27;
            this.columnHeaderKullanıcıAdi.Text = "Kullanıcı Adı";
            this.columnHeaderKullanıcıAdi.Width = 0x68;
            this.columnHeaderAdi.Text = "Adı";
            this.columnHeaderAdi.Width = 0xd3;
            this.columnHeaderEvrakTipi.Text = "Evrak Tipi";
            this.columnHeaderEvrakTipi.Width = 0x95;
            this.columnHeaderDepolar.Text = "Depolar";
            this.columnHeaderDepolar.Width = 0x291;
            this.txtDepolar.Location = new System.Drawing.Point(0x7b, 0x37);
            this.txtDepolar.Name = "txtDepolar";
            this.txtDepolar.Size = new Size(0x25c, 20);
            this.txtDepolar.TabIndex = 0x13;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.label1.Location = new System.Drawing.Point(120, 0x53);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x253, 0x10);
            this.label1.TabIndex = 20;
            this.label1.Text = "Depoları *100*.*200*.*300* FORMATINDA TANIMLAYINIZ. AYRAÇ NOKTA OLMALIDIR";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.label4.Location = new System.Drawing.Point(0x12, 0x21);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x53, 0x10);
            this.label4.TabIndex = 0x15;
            this.label4.Text = "Evrak Tipi:";
            this.cmbEvrakTipi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEvrakTipi.FormattingEnabled = true;
            object[] items = new object[0x1c];
            items[0] = "ALISIRSALIYESI";
            items[1] = "DEPOSEVK";
            items[2] = "DEPOEVKHEDEF";
            items[3] = "SATISIRSALIYESI";
            items[4] = "SIPARISSEVK";
            items[5] = "SIPARISKABUL";
            items[6] = "SIPARISTOPLAMA";
            items[7] = "YERDEGISTIRME";
            items[8] = "ALISIADEIRSALIYESI";
            items[9] = "SATISIADEIRSALIYESI";
            items[10] = "SAYIM";
            items[11] = "DEPOLARARASISIPARIS";
            items[12] = "DEPOCIKIS";
            items[13] = "DEPOGIRIS";
            items[14] = "MILLILESTIRME";
            items[15] = "STOKGOR";
            items[0x10] = "ETIKET";
            items[0x11] = "SEVKIYATETIKETI";
            items[0x12] = "PROFORMA";
            items[0x13] = "REYON";
            items[20] = "SIPARIS";
            items[0x15] = "URETIM";
            items[0x16] = "DINAMIKDEPO";
            items[0x17] = "SARFGIRIS";
            items[0x18] = "SARFCIKIS";
            items[0x19] = "FASONCIKIS";
            items[0x1a] = "FASONGIRIS";
            items[0x1b] = "BAKIM";
            this.cmbEvrakTipi.Items.AddRange(items);
            this.cmbEvrakTipi.Location = new System.Drawing.Point(0x7b, 0x1d);
            this.cmbEvrakTipi.Name = "cmbEvrakTipi";
            this.cmbEvrakTipi.Size = new Size(0xe0, 0x15);
            this.cmbEvrakTipi.TabIndex = 0x16;
            this.btnTerminalSil.Enabled = false;
            this.btnTerminalSil.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.btnTerminalSil.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTerminalSil.Location = new System.Drawing.Point(0x333, 0x30);
            this.btnTerminalSil.Name = "btnTerminalSil";
            this.btnTerminalSil.Size = new Size(80, 0x21);
            this.btnTerminalSil.TabIndex = 0x17;
            this.btnTerminalSil.Text = "Sil";
            this.btnTerminalSil.TextAlign = ContentAlignment.MiddleRight;
            this.btnTerminalSil.UseVisualStyleBackColor = true;
            this.btnTerminalSil.Click += new EventHandler(this.btnTerminalSil_Click);
            this.lblMikroKullaniciAdi.AutoSize = true;
            this.lblMikroKullaniciAdi.Location = new System.Drawing.Point(0x16a, 8);
            this.lblMikroKullaniciAdi.Name = "lblMikroKullaniciAdi";
            this.lblMikroKullaniciAdi.Size = new Size(410, 13);
            this.lblMikroKullaniciAdi.TabIndex = 0x18;
            this.lblMikroKullaniciAdi.Text = "Kullanıcı Seçmelisiniz. Sonra Evrak Tipine göre istenen formatta kısıtlama yapablirsiniz.";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x41f, 510);
            base.Controls.Add(this.lblMikroKullaniciAdi);
            base.Controls.Add(this.btnTerminalSil);
            base.Controls.Add(this.cmbEvrakTipi);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtDepolar);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.cmbKullanicilar);
            base.Controls.Add(this.btnTerminalKaydet);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.lvListeKullanicilar);
            base.Name = "frmDepoKisitlama";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Depo Kisitlama";
            base.Load += new EventHandler(this.frmDepoKisitlama_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void Kullanicilar()
        {
            // Each call opens its own connection. On any failure the connection is closed and a
            // warning is shown instead of the exception.
            SqlConnection selectConnection = new SqlConnection(frmServerGiris.connString);
            try
            {
                selectConnection.Open();
                // Each user's KULLANICIADI becomes a combo item in query order, so the highest ID
                // appears first.
                SqlDataReader reader = new SqlCommand("SELECT* FROM MBTKULLANICILAR ORDER BY ID DESC", selectConnection).ExecuteReader();
                this.lvListeKullanicilar.Items.Clear();
                while (reader.Read())
                {
                    this.cmbKullanicilar.Items.Add(reader["KULLANICIADI"].ToString());
                }
                reader.Close();
                selectConnection.Close();
            }
            catch
            {
                selectConnection.Close();
                MessageBox.Show("MBTKULLANICILAR listelenemiyor", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch each time, so it runs after every save and delete to show
        /// the current table.
        /// </summary>
        private void KullanicilariListele()
        {
            SqlConnection selectConnection = new SqlConnection(frmServerGiris.connString);
            try
            {
                selectConnection.Open();
                SqlCommand command = new SqlCommand("SELECT* FROM MBTDEPOKISITLAMA ORDER BY ID DESC", selectConnection);
                SqlDataReader reader = command.ExecuteReader();
                this.lvListeKullanicilar.Items.Clear();
                while (reader.Read())
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = reader["ID"].ToString();
                    item.SubItems.Add(reader["KULLANICIADI"].ToString());
                    // Runs another query on a separate connection for every row while this reader
                    // is still open. A missing or failed lookup leaves the name column empty.
                    item.SubItems.Add(this.mikroKullaniciAdiNe(reader["KULLANICIADI"].ToString()));
                    item.SubItems.Add(reader["EVRAKTIPI"].ToString());
                    item.SubItems.Add(reader["DEPOKODLARI"].ToString());
                    this.lvListeKullanicilar.Items.Add(item);
                }
                reader.Close();
                selectConnection.Close();
            }
            catch
            {
                selectConnection.Close();
                MessageBox.Show("MBTKULLANICILAR listelenemiyor", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        private void lvListeKullanicilar_DoubleClick(object sender, EventArgs e)
        {
            // Every selected row is visited, so if several are selected, the last one in list
            // order sets the ID.
            for (int i = 0; i < this.lvListeKullanicilar.Items.Count; i++)
            {
                if (this.lvListeKullanicilar.Items[i].Selected)
                {
                    // Column zero holds the table ID, because KullanicilariListele puts the row's
                    // ID in the item text.
                    this.secilenSatirID = this.lvListeKullanicilar.Items[i].SubItems[0].Text;
                    this.btnTerminalSil.Enabled = true;
                }
            }
        }

        private void lvListeKullanicilar_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up the MikroDesktop user whose User_no equals the given value and returns its
        /// User_LongName. Returns an empty string if no row matches or anything throws.
        /// </summary>
        private string mikroKullaniciAdiNe(string id)
        {
            SqlConnection selectConnection = new SqlConnection(frmServerGiris.connString);
            try
            {
                selectConnection.Open();
                SqlCommand command = new SqlCommand("SELECT User_LongName AS KULLANICIADI FROM MikroDesktop..KULLANICILAR where User_no=@id", selectConnection);
                // A null argument is sent as DBNull, because a null parameter value would not be
                // sent to SQL Server.
                command.Parameters.AddWithValue("@id", (object)id ?? DBNull.Value);
                SqlDataReader reader = command.ExecuteReader();
                string kullaniciAdi = "";
                if (reader.Read())
                {
                    kullaniciAdi = reader["KULLANICIADI"].ToString();
                }
                reader.Close();
                selectConnection.Close();
                return kullaniciAdi;
            }
            catch
            {
                selectConnection.Close();
                return "";
            }
        }
    }
}
