/*
 * A dialog that shows and saves the carrier, driver, vehicle plate and cargo number for one
 * e-waybill, keyed by series, sequence, document type and tip. On load it points the web service
 * at the URL held by frmTerminalGiris and reads matching E_IRSALIYE_DETAYLARI rows into the text
 * boxes, remembering whether a row exists and its uuid. Each lookup button sets the static
 * settings of frmTerminalRehberGenel and opens it modally with the boxes it should fill. Saving
 * sends every field to EIrsaliyeDetayKaydet under the loaded uuid, or a new one if no row was
 * found, and closes the dialog only when the service does not report failure.
 */
namespace WS
{
    public class frmTerminalYuklemeBilgileri : System.Windows.Forms.Form
    {
        /// <summary>
        /// Service proxy shared by load and save; its Url is set in the Load handler, so calls made
        /// before Load use the URL the proxy was created with.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        public int _eir_firma_no = 0;
        public int _eir_evrak_tip = 0;
        public int _eir_tip = 0;
        public int _eir_normal_iade = 0;
        public string _eir_evrakno_seri = "";
        /// <summary>
        /// Kept as text; it is quoted in the load query and passed through as a string on save.
        /// </summary>
        public string _eir_evrakno_sira = "0";
        /// <summary>
        /// "C" becomes 0 when saving; any other value becomes 1.
        /// </summary>
        public string _girisCikisTipi = "C";
        public System.DateTime _eir_matbu_tarih = System.DateTime.Today;
        /// <summary>
        /// Set by EvrakDetayYukle and read by the save handler. True means an existing row was
        /// found, so its uuid in kayitGuid is reused rather than replaced by a new one.
        /// </summary>
        public bool kayitVarmi = false;
        public string kayitGuid = "";

        /// <summary>
        /// Values are only stored here; nothing is queried until the Load event runs.
        /// </summary>
        public frmTerminalYuklemeBilgileri(int eir_firma_no, int eir_evrak_tip, int eir_tip, int eir_normal_iade, string eir_evrakno_seri, string eir_evrakno_sira, System.DateTime eir_matbu_tarih, string girisCikisTipi)
        {
            _eir_firma_no = eir_firma_no;
            _eir_evrak_tip = eir_evrak_tip;
            _eir_tip = eir_tip;
            _eir_normal_iade = eir_normal_iade;
            _eir_evrakno_seri = eir_evrakno_seri;
            _eir_evrakno_sira = eir_evrakno_sira;
            _eir_matbu_tarih = eir_matbu_tarih;
            _girisCikisTipi = girisCikisTipi;
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien; null is returned as null, which concatenation then treats as empty
        /// text.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        private void frmTerminalYuklemeBilgileri_Load(object sender, System.EventArgs e)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            EvrakDetayYukle();
        }

        private void EvrakDetayYukle()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            // Text values pass through SqlMetin, while the numeric fields are concatenated
            // unquoted. The fixed filters eir_tipi=3 and eir_stok_konsinye=0 match the "3" and "0"
            // that the save handler sends.
            string sql = "SELECT * FROM E_IRSALIYE_DETAYLARI WITH ( UPDLOCK , INDEX = NDX_E_IRSALIYE_DETAYLARI_00 ) WHERE eir_evrakno_seri='" + SqlMetin(_eir_evrakno_seri) + "' and eir_evrakno_sira='" + SqlMetin(_eir_evrakno_sira) + "' and eir_evrak_tip=" + _eir_evrak_tip + " AND eir_tipi=3 AND eir_stok_konsinye=0 AND eir_tip=" + _eir_tip;
            ds = ws.DataSetDondur(sql, "E_IRSALIYE_DETAYLARI");
            System.Data.DataTable tablo = ds.Tables[0];
            // An empty table skips the loop, so kayitVarmi stays false and the next save creates a
            // new uuid.
            if (tablo == null) return;
            // Every row overwrites the same boxes and fields, so when several rows match, the last
            // one decides what is shown and which uuid is saved.
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                System.Data.DataRow satir = tablo.Rows[i];
                if (satir.RowState != System.Data.DataRowState.Deleted)
                {
                    txtTasiyiFirmaKodu.Text = satir["eir_tasiyici_firma_kodu"].ToString();
                    // A separate service call per row looks up the carrier's title by the code
                    // just read; the code is quoted after doubling its quotes.
                    txtNakliyeUnvan.Text = ws.tablodanVeriOku("cari_unvan1", "CARI_HESAPLAR", " where cari_kod='" + SqlMetin(txtTasiyiFirmaKodu.Text) + "'");
                    txtSoforAdi.Text = satir["eir_sofor_adi"].ToString();
                    txtSoforSoyaAdi.Text = satir["eir_sofor_soyadi"].ToString();
                    txtSoforTCKimlikNumarasi.Text = satir["eir_sofor_tckn"].ToString();
                    txtPlaka.Text = satir["eir_tasiyici_arac_plaka"].ToString();
                    txtKargo.Text = satir["eir_kargo_no"].ToString();
                    kayitVarmi = true;
                    kayitGuid = satir["eir_uuid"].ToString();
                }
                else
                {
                    // The title box and txtSoforGuid are not touched in this branch.
                    txtTasiyiFirmaKodu.Text = "";
                    txtSoforAdi.Text = "";
                    txtSoforSoyaAdi.Text = "";
                    txtSoforTCKimlikNumarasi.Text = "";
                    txtPlaka.Text = "";
                    txtKargo.Text = "";
                    kayitVarmi = false;
                    kayitGuid = "";
                }
            }
        }

        private void btnRehberTasiyici_Click(object sender, System.EventArgs e)
        {
            // These settings are static and shared by every lookup, so each button assigns all
            // eight before opening the dialog to keep values from an earlier lookup from carrying
            // over.
            frmTerminalRehberGenel.kolon1 = "cari_kod";
            frmTerminalRehberGenel.kolon2 = "cari_unvan1";
            frmTerminalRehberGenel.kolon3 = "cari_unvan2";
            frmTerminalRehberGenel.kolon4 = "cari_Guid";
            frmTerminalRehberGenel.aranacakKelime = txtTasiyiFirmaKodu.Text;
            frmTerminalRehberGenel.tabloAdi = "CARI_HESAPLAR";
            frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            frmTerminalRehberGenel.labelAdiNe = "Adi:";
            frmTerminalRehberGenel.sqlWhereEkJoin = "";
            // The lookup receives the boxes it should fill; null marks a column with no target
            // box.
            frmTerminalRehberGenel frm = new frmTerminalRehberGenel(this, txtTasiyiFirmaKodu, txtNakliyeUnvan, null, null);
            frm.ShowDialog();
        }

        private void pictureBoxKapat_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnRehberSofor_Click(object sender, System.EventArgs e)
        {
            frmTerminalRehberGenel.kolon1 = "cari_per_adi";
            frmTerminalRehberGenel.kolon2 = "cari_per_soyadi";
            frmTerminalRehberGenel.kolon3 = "cari_per_TcKimlikNo";
            frmTerminalRehberGenel.kolon4 = "cari_per_Guid";
            frmTerminalRehberGenel.aranacakKelime = txtSoforAdi.Text;
            frmTerminalRehberGenel.tabloAdi = "CARI_PERSONEL_TANIMLARI";
            frmTerminalRehberGenel.labelKoduNe = "Adı:";
            frmTerminalRehberGenel.labelAdiNe = "Soyadı:";
            frmTerminalRehberGenel.sqlWhereEkJoin = "";
            // The fourth target is the hidden txtSoforGuid, whose text is sent on save as the
            // driver's id; only this lookup fills it.
            frmTerminalRehberGenel frm = new frmTerminalRehberGenel(this, txtSoforAdi, txtSoforSoyaAdi, txtSoforTCKimlikNumarasi, txtSoforGuid);
            frm.ShowDialog();
        }

        private void btnRehberPlaka_Click(object sender, System.EventArgs e)
        {
            frmTerminalRehberGenel.kolon1 = "dem_kod";
            frmTerminalRehberGenel.kolon2 = "dem_isim";
            // Plate lookup uses only the code and name columns, so the third and fourth are blank
            // and only txtPlaka is passed.
            frmTerminalRehberGenel.kolon3 = "";
            frmTerminalRehberGenel.kolon4 = "";
            frmTerminalRehberGenel.aranacakKelime = txtPlaka.Text;
            frmTerminalRehberGenel.tabloAdi = "DEMIRBASLAR";
            frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            frmTerminalRehberGenel.labelAdiNe = "Adi:";
            frmTerminalRehberGenel.sqlWhereEkJoin = "";
            frmTerminalRehberGenel frm = new frmTerminalRehberGenel(this, txtPlaka, null, null, null);
            frm.ShowDialog();
        }

        private void btnKaydetVeKapat_Click(object sender, System.EventArgs e)
        {
            int girisCikis = 0;
            // Example: "C" gives 0 and "G" gives 1.
            if (_girisCikisTipi == "C") girisCikis = 0; else girisCikis = 1;
            string[] sonuc;
            // Both branches make the same call and differ only in the uuid they send.
            if (kayitVarmi)
            {
                sonuc = ws.EIrsaliyeDetayKaydet(frmTerminalGiris.firma_no, frmTerminalGiris.kullaniciAdi, kayitGuid, _eir_evrak_tip.ToString(), _eir_tip.ToString(), "3", "0", _eir_evrakno_seri, _eir_evrakno_sira.ToString(), txtTasiyiFirmaKodu.Text, txtSoforGuid.Text, txtSoforAdi.Text, txtSoforSoyaAdi.Text, txtSoforTCKimlikNumarasi.Text, txtPlaka.Text, txtKargo.Text, _eir_matbu_tarih, girisCikis);
            }
            else
            {
                // kayitVarmi is not set to true here, so pressing save again after a failure
                // generates yet another uuid.
                kayitGuid = System.Guid.NewGuid().ToString().ToUpper();
                sonuc = ws.EIrsaliyeDetayKaydet(frmTerminalGiris.firma_no, frmTerminalGiris.kullaniciAdi, kayitGuid, _eir_evrak_tip.ToString(), _eir_tip.ToString(), "3", "0", _eir_evrakno_seri, _eir_evrakno_sira.ToString(), txtTasiyiFirmaKodu.Text, txtSoforGuid.Text, txtSoforAdi.Text, txtSoforSoyaAdi.Text, txtSoforTCKimlikNumarasi.Text, txtPlaka.Text, txtKargo.Text, _eir_matbu_tarih, girisCikis);
            }
            // The service signals failure with "-1" in the first element; the third element holds
            // a message shown in both cases, so the result must have at least three elements.
            if (sonuc[0] != "-1")
            {
                System.Windows.Forms.MessageBox.Show(sonuc[2] + "\nEvrak Yükleme Bilgisi kaydedilmiştir.");
                Close();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(sonuc[2] + "\nEvrakta kullandığınız karakterler içinde +-&,@ gibi karakterler kullanmayınız.\nkayıt başarısızdır.");
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only created by the designer when a control needs it, hence the null
            // check.
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalYuklemeBilgileri));
            this.btnRehberPlaka = new System.Windows.Forms.Button();
            this.txtPlaka = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtSoforTCKimlikNumarasi = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSoforSoyaAdi = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.btnRehberSofor = new System.Windows.Forms.Button();
            this.txtSoforAdi = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.btnRehberTasiyici = new System.Windows.Forms.Button();
            this.txtTasiyiFirmaKodu = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtKargo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnKaydetVeKapat = new System.Windows.Forms.Button();
            this.pictureBoxKapat = new System.Windows.Forms.PictureBox();
            this.txtSoforGuid = new System.Windows.Forms.TextBox();
            this.txtNakliyeUnvan = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKapat)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRehberPlaka
            // 
            this.btnRehberPlaka.Location = new System.Drawing.Point(629, 217);
            this.btnRehberPlaka.Name = "btnRehberPlaka";
            this.btnRehberPlaka.Size = new System.Drawing.Size(50, 50);
            this.btnRehberPlaka.TabIndex = 28;
            this.btnRehberPlaka.Text = "?";
            this.btnRehberPlaka.Click += new System.EventHandler(this.btnRehberPlaka_Click);
            // 
            // txtPlaka
            // 
            this.txtPlaka.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtPlaka.Location = new System.Drawing.Point(103, 217);
            this.txtPlaka.Name = "txtPlaka";
            this.txtPlaka.Size = new System.Drawing.Size(520, 36);
            this.txtPlaka.TabIndex = 27;
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(5, 229);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(62, 20);
            this.label26.TabIndex = 49;
            this.label26.Text = "Plaka :";
            // 
            // txtSoforTCKimlikNumarasi
            // 
            this.txtSoforTCKimlikNumarasi.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtSoforTCKimlikNumarasi.Location = new System.Drawing.Point(103, 175);
            this.txtSoforTCKimlikNumarasi.Name = "txtSoforTCKimlikNumarasi";
            this.txtSoforTCKimlikNumarasi.Size = new System.Drawing.Size(520, 36);
            this.txtSoforTCKimlikNumarasi.TabIndex = 26;
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(9, 175);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(62, 20);
            this.label25.TabIndex = 50;
            this.label25.Text = "TC :";
            // 
            // txtSoforSoyaAdi
            // 
            this.txtSoforSoyaAdi.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtSoforSoyaAdi.Location = new System.Drawing.Point(103, 133);
            this.txtSoforSoyaAdi.Name = "txtSoforSoyaAdi";
            this.txtSoforSoyaAdi.Size = new System.Drawing.Size(520, 36);
            this.txtSoforSoyaAdi.TabIndex = 25;
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(12, 142);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(62, 20);
            this.label24.TabIndex = 51;
            this.label24.Text = "Soyadı :";
            // 
            // btnRehberSofor
            // 
            this.btnRehberSofor.Location = new System.Drawing.Point(629, 88);
            this.btnRehberSofor.Name = "btnRehberSofor";
            this.btnRehberSofor.Size = new System.Drawing.Size(50, 50);
            this.btnRehberSofor.TabIndex = 24;
            this.btnRehberSofor.Text = "?";
            this.btnRehberSofor.Click += new System.EventHandler(this.btnRehberSofor_Click);
            // 
            // txtSoforAdi
            // 
            this.txtSoforAdi.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtSoforAdi.Location = new System.Drawing.Point(103, 91);
            this.txtSoforAdi.Name = "txtSoforAdi";
            this.txtSoforAdi.Size = new System.Drawing.Size(520, 36);
            this.txtSoforAdi.TabIndex = 23;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(12, 91);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(62, 20);
            this.label23.TabIndex = 52;
            this.label23.Text = "Söför Adı :";
            // 
            // btnRehberTasiyici
            // 
            this.btnRehberTasiyici.Location = new System.Drawing.Point(629, 4);
            this.btnRehberTasiyici.Name = "btnRehberTasiyici";
            this.btnRehberTasiyici.Size = new System.Drawing.Size(50, 50);
            this.btnRehberTasiyici.TabIndex = 22;
            this.btnRehberTasiyici.Text = "?";
            this.btnRehberTasiyici.Click += new System.EventHandler(this.btnRehberTasiyici_Click);
            // 
            // txtTasiyiFirmaKodu
            // 
            this.txtTasiyiFirmaKodu.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtTasiyiFirmaKodu.Location = new System.Drawing.Point(103, 7);
            this.txtTasiyiFirmaKodu.Name = "txtTasiyiFirmaKodu";
            this.txtTasiyiFirmaKodu.Size = new System.Drawing.Size(520, 36);
            this.txtTasiyiFirmaKodu.TabIndex = 21;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(12, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 20);
            this.label22.TabIndex = 53;
            this.label22.Text = "Taşıyıcı :";
            // 
            // txtKargo
            // 
            this.txtKargo.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtKargo.Location = new System.Drawing.Point(103, 259);
            this.txtKargo.Name = "txtKargo";
            this.txtKargo.Size = new System.Drawing.Size(520, 36);
            this.txtKargo.TabIndex = 35;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(5, 269);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 20);
            this.label1.TabIndex = 48;
            this.label1.Text = "Kargo :";
            // 
            // btnKaydetVeKapat
            // 
            this.btnKaydetVeKapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.btnKaydetVeKapat.Location = new System.Drawing.Point(103, 301);
            this.btnKaydetVeKapat.Name = "btnKaydetVeKapat";
            this.btnKaydetVeKapat.Size = new System.Drawing.Size(520, 60);
            this.btnKaydetVeKapat.TabIndex = 37;
            this.btnKaydetVeKapat.Text = "Kaydet ve Kapat";
            this.btnKaydetVeKapat.Click += new System.EventHandler(this.btnKaydetVeKapat_Click);
            // 
            // pictureBoxKapat
            // 
            this.pictureBoxKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKapat.Image")));
            this.pictureBoxKapat.Location = new System.Drawing.Point(676, 1035);
            this.pictureBoxKapat.Name = "pictureBoxKapat";
            this.pictureBoxKapat.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKapat.TabIndex = 47;
            this.pictureBoxKapat.TabStop = false;
            this.pictureBoxKapat.Click += new System.EventHandler(this.pictureBoxKapat_Click);
            // 
            // txtSoforGuid
            // 
            this.txtSoforGuid.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtSoforGuid.Location = new System.Drawing.Point(103, 367);
            this.txtSoforGuid.Name = "txtSoforGuid";
            this.txtSoforGuid.Size = new System.Drawing.Size(228, 20);
            this.txtSoforGuid.TabIndex = 44;
            this.txtSoforGuid.Visible = false;
            // 
            // txtNakliyeUnvan
            // 
            this.txtNakliyeUnvan.BackColor = System.Drawing.Color.Gold;
            this.txtNakliyeUnvan.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtNakliyeUnvan.Location = new System.Drawing.Point(12, 49);
            this.txtNakliyeUnvan.Name = "txtNakliyeUnvan";
            this.txtNakliyeUnvan.Size = new System.Drawing.Size(611, 36);
            this.txtNakliyeUnvan.TabIndex = 46;
            // 
            // frmTerminalYuklemeBilgileri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(704, 1061);
            this.Controls.Add(this.txtNakliyeUnvan);
            this.Controls.Add(this.txtSoforGuid);
            this.Controls.Add(this.pictureBoxKapat);
            this.Controls.Add(this.btnKaydetVeKapat);
            this.Controls.Add(this.txtKargo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRehberPlaka);
            this.Controls.Add(this.txtPlaka);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtSoforTCKimlikNumarasi);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtSoforSoyaAdi);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.btnRehberSofor);
            this.Controls.Add(this.txtSoforAdi);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btnRehberTasiyici);
            this.Controls.Add(this.txtTasiyiFirmaKodu);
            this.Controls.Add(this.label22);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTerminalYuklemeBilgileri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yükleme";
            this.Load += new System.EventHandler(this.frmTerminalYuklemeBilgileri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKapat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer-created controls; the event handlers read and write their Text values.
        /// </summary>
        private System.Windows.Forms.Button btnRehberPlaka;
        private System.Windows.Forms.TextBox txtPlaka;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtSoforTCKimlikNumarasi;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtSoforSoyaAdi;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnRehberSofor;
        private System.Windows.Forms.TextBox txtSoforAdi;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnRehberTasiyici;
        private System.Windows.Forms.TextBox txtTasiyiFirmaKodu;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtKargo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnKaydetVeKapat;
        private System.Windows.Forms.PictureBox pictureBoxKapat;
        private System.Windows.Forms.TextBox txtSoforGuid;
        private System.Windows.Forms.TextBox txtNakliyeUnvan;

    }
}
