/*
 * Lists saved report templates from the MBTEVRAKSABLONLAR table and lets the user register a .repx
 * file, delete a row or open the report designer. Clicking a row copies its eight columns into the
 * secilen* fields and into the edit controls. The edit button reads those fields to choose a
 * report class, load the layout and bind query data from DataSetDondur, then clears them. On load
 * the form adds the SABLONTIPI column when it is absent and fills the list; saving and deleting
 * refill it through listele. The "new template" buttons open the designer on a built-in query
 * unless the query box already has text.
 */
using DevExpress.XtraReports.UserDesigner;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WS.EtiketSablonlari;
using VallaRo;

namespace WS
{
    public class frmKayitliSablonlar : Form
    {
        private ListView lvListe;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txtDosyaYolu;
        private Button btnDosyaSec;
        private OpenFileDialog openFileDialogSablon;
        private Button btnSeciliTasarimiDuzenle;
        private ComboBox cmbEvrakTipi;
        private Button btnKaydet;
        private Label lblDosyaAdi;
        /// <summary>
        /// InitializeComponent gives this column width 1 and the table, report code and query
        /// columns width 0, so those values are carried in each list row but not visible to the
        /// user.
        /// </summary>
        private ColumnHeader columnID;
        private ColumnHeader columnEvrakTipi;
        private ColumnHeader columnDosyaYolu;
        private ColumnHeader columnDosyaAdi;
        private Button btnSil;
        private Label label6;
        private ColumnHeader columnTabloAdi;
        private ColumnHeader columnRaporKodu;
        private ColumnHeader columnSQL;
        private TextBox txtSorguCumlesi;
        private Label label2;
        private Button btnIrsaliyeSablon;
        private Button btnSiparisSablon;
        private Button btnDATSablon;
        private Button btnEtiketSablon;
        private ColumnHeader columnHeaderSablonTipi;
        private ComboBox cmbSablonTipi;

        private IContainer components = null;
        /// <summary>
        /// These fields hold the row last picked in lvListe_Click, with an empty string meaning no
        /// selection. The edit and delete buttons test secilenSatirID, and each action that uses
        /// the selection resets it to empty.
        /// </summary>
        private string secilenSatirID = "";
        private string secilenEvrakTipi = "";
        private string secilenDosyaYolu = "";
        private string secilenDosyaAdi = "";
        private string secilenTabloAdi = "";
        private string secilenRaporKodu = "";
        private string secilenSorguCumlesi = "";
        private string secilenDataSource = "";
        private string secilenSablonTipi = "";

        public frmKayitliSablonlar()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lvListe's column order (ID, EvrakTipi, DosyaYolu, DosyaAdi, TabloAdi, RaporKodu, SQL,
        /// SablonTipi) is the order in which listele adds sub-items and lvListe_Click reads them by
        /// index 0 to 7, so a change to one of the three needs the same change in the others.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmKayitliSablonlar));
            this.lvListe = new ListView();
            this.columnID = new ColumnHeader();
            this.columnEvrakTipi = new ColumnHeader();
            this.columnDosyaYolu = new ColumnHeader();
            this.columnDosyaAdi = new ColumnHeader();
            this.columnTabloAdi = new ColumnHeader();
            this.columnRaporKodu = new ColumnHeader();
            this.columnSQL = new ColumnHeader();
            this.groupBox1 = new GroupBox();
            this.txtSorguCumlesi = new TextBox();
            this.label2 = new Label();
            this.label6 = new Label();
            this.lblDosyaAdi = new Label();
            this.cmbEvrakTipi = new ComboBox();
            this.btnKaydet = new Button();
            this.txtDosyaYolu = new TextBox();
            this.btnDosyaSec = new Button();
            this.label1 = new Label();
            this.openFileDialogSablon = new OpenFileDialog();
            this.btnSeciliTasarimiDuzenle = new Button();
            this.btnSil = new Button();
            this.btnIrsaliyeSablon = new Button();
            this.btnSiparisSablon = new Button();
            this.btnDATSablon = new Button();
            this.btnEtiketSablon = new Button();
            this.columnHeaderSablonTipi = new ColumnHeader();
            this.cmbSablonTipi = new ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvListe
            // 
            this.lvListe.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvListe.Columns.AddRange(new ColumnHeader[] {
                this.columnID,
                this.columnEvrakTipi,
                this.columnDosyaYolu,
                this.columnDosyaAdi,
                this.columnTabloAdi,
                this.columnRaporKodu,
                this.columnSQL,
                this.columnHeaderSablonTipi});
            this.lvListe.FullRowSelect = true;
            this.lvListe.GridLines = true;
            this.lvListe.Location = new Point(6, 542);
            this.lvListe.Name = "lvListe";
            this.lvListe.Size = new Size(1080, 164);
            this.lvListe.TabIndex = 0;
            this.lvListe.UseCompatibleStateImageBehavior = false;
            this.lvListe.View = View.Details;
            this.lvListe.Click += new EventHandler(this.lvListe_Click);
            // 
            // columnID
            // 
            this.columnID.Text = "ID";
            this.columnID.Width = 1;
            // 
            // columnEvrakTipi
            // 
            this.columnEvrakTipi.Text = "EvrakTipi";
            this.columnEvrakTipi.Width = 110;
            // 
            // columnDosyaYolu
            // 
            this.columnDosyaYolu.Text = "DosyaYolu";
            this.columnDosyaYolu.Width = 557;
            // 
            // columnDosyaAdi
            // 
            this.columnDosyaAdi.Text = "Dosya Adı";
            this.columnDosyaAdi.Width = 185;
            // 
            // columnTabloAdi
            // 
            this.columnTabloAdi.Text = "Tablo Adı";
            this.columnTabloAdi.Width = 0;
            // 
            // columnRaporKodu
            // 
            this.columnRaporKodu.Text = "Rapor Kodu";
            this.columnRaporKodu.Width = 0;
            // 
            // columnSQL
            // 
            this.columnSQL.Text = "Sorgu";
            this.columnSQL.Width = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.cmbSablonTipi);
            this.groupBox1.Controls.Add(this.txtSorguCumlesi);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblDosyaAdi);
            this.groupBox1.Controls.Add(this.cmbEvrakTipi);
            this.groupBox1.Controls.Add(this.btnKaydet);
            this.groupBox1.Controls.Add(this.txtDosyaYolu);
            this.groupBox1.Controls.Add(this.btnDosyaSec);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(2, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1092, 533);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sablonlar";
            // 
            // txtSorguCumlesi
            // 
            this.txtSorguCumlesi.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSorguCumlesi.Location = new Point(4, 135);
            this.txtSorguCumlesi.Multiline = true;
            this.txtSorguCumlesi.Name = "txtSorguCumlesi";
            this.txtSorguCumlesi.Size = new Size(1080, 392);
            this.txtSorguCumlesi.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(4, 81);
            this.label2.Name = "label2";
            this.label2.Size = new Size(674, 52);
            this.label2.TabIndex = 19;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(6, 18);
            this.label6.Name = "label6";
            this.label6.Size = new Size(250, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Tasarımınızı yaptığınız bir Şablonu yükleyiniz.....";
            // 
            // lblDosyaAdi
            // 
            this.lblDosyaAdi.AutoSize = true;
            this.lblDosyaAdi.Location = new Point(6, 61);
            this.lblDosyaAdi.Name = "lblDosyaAdi";
            this.lblDosyaAdi.Size = new Size(55, 13);
            this.lblDosyaAdi.TabIndex = 11;
            this.lblDosyaAdi.Text = "DosyaAdi";
            // 
            // cmbEvrakTipi
            // 
            this.cmbEvrakTipi.FormattingEnabled = true;
            this.cmbEvrakTipi.Items.AddRange(new object[] {
                "RAFETIKETI",
                "RAFETIKETIDIK",
                "TEKLIETIKET",
                "DORTLUETIKET",
                "BESLIETIKET",
                "BUYUKETIKET",
                "KUCUKETIKET",
                "DAGITICIETIKETI",
                "SEVKIYATETIKETI",
                "SIPARIS",
                "IRSALIYE",
                "DEPOTRANSFER",
                "UNIQUEETIKET",
                "FATURA",
                "TAHSILAT",
                "HIZLISATIS",
                "DIGER"});
            this.cmbEvrakTipi.Location = new Point(692, 34);
            this.cmbEvrakTipi.Name = "cmbEvrakTipi";
            this.cmbEvrakTipi.Size = new Size(188, 21);
            this.cmbEvrakTipi.TabIndex = 10;
            this.cmbEvrakTipi.SelectedIndexChanged += new EventHandler(this.cmbEvrakTipi_SelectedIndexChanged);
            // 
            // btnKaydet
            // 
            this.btnKaydet.ImeMode = ImeMode.NoControl;
            this.btnKaydet.Location = new Point(992, 33);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new Size(90, 24);
            this.btnKaydet.TabIndex = 9;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            // 
            // txtDosyaYolu
            // 
            this.txtDosyaYolu.BackColor = Color.White;
            this.txtDosyaYolu.Location = new Point(83, 34);
            this.txtDosyaYolu.Name = "txtDosyaYolu";
            this.txtDosyaYolu.ReadOnly = true;
            this.txtDosyaYolu.Size = new Size(508, 22);
            this.txtDosyaYolu.TabIndex = 8;
            // 
            // btnDosyaSec
            // 
            this.btnDosyaSec.ImeMode = ImeMode.NoControl;
            this.btnDosyaSec.Location = new Point(596, 33);
            this.btnDosyaSec.Name = "btnDosyaSec";
            this.btnDosyaSec.Size = new Size(90, 23);
            this.btnDosyaSec.TabIndex = 7;
            this.btnDosyaSec.Text = "Sablon Seç";
            this.btnDosyaSec.UseVisualStyleBackColor = true;
            this.btnDosyaSec.Click += new EventHandler(this.btnDosyaSec_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 39);
            this.label1.Name = "label1";
            this.label1.Size = new Size(68, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dosya Yolu :";
            // 
            // openFileDialogSablon
            // 
            this.openFileDialogSablon.FileName = "openFileDialog1";
            // 
            // btnSeciliTasarimiDuzenle
            // 
            this.btnSeciliTasarimiDuzenle.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSeciliTasarimiDuzenle.Location = new Point(922, 712);
            this.btnSeciliTasarimiDuzenle.Name = "btnSeciliTasarimiDuzenle";
            this.btnSeciliTasarimiDuzenle.Size = new Size(164, 23);
            this.btnSeciliTasarimiDuzenle.TabIndex = 2;
            this.btnSeciliTasarimiDuzenle.Text = "Seçili Tasarımı Düzenle";
            this.btnSeciliTasarimiDuzenle.UseVisualStyleBackColor = true;
            this.btnSeciliTasarimiDuzenle.Click += new EventHandler(this.btnSeciliTasarimiDuzenle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnSil.Location = new Point(6, 712);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new Size(164, 23);
            this.btnSil.TabIndex = 3;
            this.btnSil.Text = "Seçili Tasarımı Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Click += new EventHandler(this.btnSil_Click);
            // 
            // btnIrsaliyeSablon
            // 
            this.btnIrsaliyeSablon.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnIrsaliyeSablon.Location = new Point(782, 712);
            this.btnIrsaliyeSablon.Name = "btnIrsaliyeSablon";
            this.btnIrsaliyeSablon.Size = new Size(130, 23);
            this.btnIrsaliyeSablon.TabIndex = 5;
            this.btnIrsaliyeSablon.Text = "Yeni İrsaliye Şablon";
            this.btnIrsaliyeSablon.UseVisualStyleBackColor = true;
            this.btnIrsaliyeSablon.Click += new EventHandler(this.btnIrsaliyeSablon_Click);
            // 
            // btnSiparisSablon
            // 
            this.btnSiparisSablon.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSiparisSablon.Location = new Point(513, 712);
            this.btnSiparisSablon.Name = "btnSiparisSablon";
            this.btnSiparisSablon.Size = new Size(130, 23);
            this.btnSiparisSablon.TabIndex = 6;
            this.btnSiparisSablon.Text = "Yeni Sipariş Şablon";
            this.btnSiparisSablon.UseVisualStyleBackColor = true;
            this.btnSiparisSablon.Click += new EventHandler(this.btnSiparisSablon_Click);
            // 
            // btnDATSablon
            // 
            this.btnDATSablon.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDATSablon.Location = new Point(649, 712);
            this.btnDATSablon.Name = "btnDATSablon";
            this.btnDATSablon.Size = new Size(130, 23);
            this.btnDATSablon.TabIndex = 7;
            this.btnDATSablon.Text = "Yeni DAT Şablon";
            this.btnDATSablon.UseVisualStyleBackColor = true;
            this.btnDATSablon.Click += new EventHandler(this.btnDATSablon_Click);
            // 
            // btnEtiketSablon
            // 
            this.btnEtiketSablon.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnEtiketSablon.Location = new Point(374, 712);
            this.btnEtiketSablon.Name = "btnEtiketSablon";
            this.btnEtiketSablon.Size = new Size(130, 23);
            this.btnEtiketSablon.TabIndex = 8;
            this.btnEtiketSablon.Text = "Yeni Etiket Şablon";
            this.btnEtiketSablon.UseVisualStyleBackColor = true;
            this.btnEtiketSablon.Click += new EventHandler(this.btnEtiketSablon_Click);
            // 
            // columnHeaderSablonTipi
            // 
            this.columnHeaderSablonTipi.Text = "Şablon Tipi";
            this.columnHeaderSablonTipi.Width = 92;
            // 
            // cmbSablonTipi
            // 
            this.cmbSablonTipi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSablonTipi.FormattingEnabled = true;
            this.cmbSablonTipi.Items.AddRange(new object[] {
                "STOK",
                "EVRAK"});
            this.cmbSablonTipi.Location = new Point(886, 34);
            this.cmbSablonTipi.Name = "cmbSablonTipi";
            this.cmbSablonTipi.Size = new Size(96, 21);
            this.cmbSablonTipi.TabIndex = 21;
            // 
            // frmKayitliSablonlar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1096, 747);
            this.Controls.Add(this.btnEtiketSablon);
            this.Controls.Add(this.btnDATSablon);
            this.Controls.Add(this.btnSiparisSablon);
            this.Controls.Add(this.btnIrsaliyeSablon);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnSeciliTasarimiDuzenle);
            this.Controls.Add(this.lvListe);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Name = "frmKayitliSablonlar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kayıtlı Sablonlar";
            this.Load += new EventHandler(this.frmKayitliSablonlar_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only .repx files are offered and one file at a time. On OK the full path goes into the
        /// read-only path box and the bare name into lblDosyaAdi, which btnKaydet_Click saves as
        /// the file name; for example, picking C:\Sablonlar\Etiket.repx gives that path and
        /// "Etiket.repx".
        /// </summary>
        private void btnDosyaSec_Click(object sender, EventArgs e)
        {
            this.openFileDialogSablon.Filter = "Şablon Dosyaları |*.repx";
            this.openFileDialogSablon.Multiselect = false;
            if (this.openFileDialogSablon.ShowDialog() == DialogResult.OK)
            {
                if (this.openFileDialogSablon.FileName != "")
                {
                    this.txtDosyaYolu.Text = this.openFileDialogSablon.FileName;
                    this.lblDosyaAdi.Text = this.openFileDialogSablon.SafeFileName;
                }
            }
        }

        /// <summary>
        /// Runs the query on a new connection and fills a table named "Dt" in a fresh DataSet. A
        /// failure in opening the connection or in filling is swallowed and the connection closed,
        /// so the caller still gets a DataSet back (possibly with no tables) and the designer opens
        /// without data instead of raising an error.
        /// </summary>
        public DataSet DataSetDondur(string sql)
        {
            SqlConnection connection = new SqlConnection(frmServerGiris.connString);
            DataSet ds = new DataSet();
            try
            {
                connection.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(sql, connection);
                adapter.Fill(ds, "Dt");
                connection.Close();
            }
            catch
            {
                connection.Close();
            }
            return ds;
        }

        /// <summary>
        /// Picks the designer from the selected row. With no query, SEVKIYATETIKETI opens
        /// SevkiyatEtiketi and the eight shelf and label types open BosEtiket. A query with no path
        /// opens an empty Default bound to the query result, and a query with a path loads that
        /// layout and then binds the data.
        /// </summary>
        private void btnSeciliTasarimiDuzenle_Click(object sender, EventArgs e)
        {
            if (this.secilenSatirID == "")
            {
                MessageBox.Show("Tasarım Seçiniz", "Bilgi");
            }
            else
            {
                // A missing file shows a notice and stops here. An empty path shows the notice and
                // still reaches the branches below.
                if (!System.IO.File.Exists(this.secilenDosyaYolu))
                {
                    string sablonAdresi = "http://www.sablonmerkezi.example/Downloads/sablonlar/Sablon.repx";
                    MessageBox.Show(sablonAdresi + " nden Dosyayı programın kurulu olduğu klasore kopyalamanız gereklidir. Kopyalama sonucunda uygulama hata verir ise en son kurulum dosyası ile tekrar kurulum yapılmalıdır.", "Güncelleme Bilgisi");
                    if (this.secilenDosyaYolu != "")
                    {
                        return;
                    }
                }
                if (this.secilenSatirID != "")
                {
                    // With no stored query the row is treated as a label layout. Only the listed
                    // document types open a designer; any other type, such as FATURA, opens
                    // nothing and falls through to the clearing below.
                    if (this.secilenSorguCumlesi == "")
                    {
                        if (this.secilenEvrakTipi == "SEVKIYATETIKETI")
                        {
                            SevkiyatEtiketi report = new SevkiyatEtiketi();
                            report.DisplayName = this.secilenDosyaAdi;
                            report.Name = this.secilenDosyaAdi;
                            report.LoadLayout(this.secilenDosyaYolu);
                            report.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
                        }
                        else if (this.secilenEvrakTipi == "RAFETIKETI" || this.secilenEvrakTipi == "RAFETIKETIDIK" || this.secilenEvrakTipi == "TEKLIETIKET" || this.secilenEvrakTipi == "DORTLUETIKET" || this.secilenEvrakTipi == "BESLIETIKET" || this.secilenEvrakTipi == "BUYUKETIKET" || this.secilenEvrakTipi == "KUCUKETIKET" || this.secilenEvrakTipi == "DAGITICIETIKETI")
                        {
                            BosEtiket report2 = new BosEtiket();
                            report2.DisplayName = this.secilenDosyaAdi;
                            report2.Name = this.secilenDosyaAdi;
                            report2.LoadLayout(this.secilenDosyaYolu);
                            report2.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
                        }
                    }
                    else if (this.secilenDosyaYolu == "")
                    {
                        if (this.secilenSorguCumlesi != "")
                        {
                            Default report3 = new Default();
                            report3.DataSource = this.DataSetDondur(this.secilenSorguCumlesi);
                            report3.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
                        }
                        else
                        {
                            Default report3 = new Default();
                            report3.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
                        }
                    }
                    else
                    {
                        // The layout is loaded before DataSource is assigned, so the query result
                        // replaces whatever data source the layout file set.
                        Default report3 = new Default();
                        report3.DisplayName = this.secilenDosyaAdi;
                        report3.Name = this.secilenDosyaAdi;
                        report3.LoadLayout(this.secilenDosyaYolu);
                        report3.DataSource = this.DataSetDondur(this.secilenSorguCumlesi);
                        report3.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
                    }
                    // After any designer opens, the selection is cleared, so a second click here
                    // shows "Tasarım Seçiniz" until a row is clicked again, even though the list
                    // may still show it highlighted.
                    this.secilenSatirID = "";
                    this.secilenEvrakTipi = "";
                    this.secilenDosyaYolu = "";
                    this.secilenDosyaAdi = "";
                    this.secilenSorguCumlesi = "";
                }
            }
        }

        /// <summary>
        /// Saving needs a path and a document type; the first empty one gets the focus and nothing
        /// is saved. The fourth and fifth arguments are always empty strings. The edit boxes keep
        /// their values after a save, and only the selection fields are reset before the list is
        /// reloaded.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (this.txtDosyaYolu.Text == "")
            {
                this.txtDosyaYolu.Focus();
            }
            else if (this.cmbEvrakTipi.Text == "")
            {
                this.cmbEvrakTipi.Focus();
            }
            else
            {
                clsGuncelle.evrakSablonlarinaKaydet(this.cmbEvrakTipi.Text, this.txtDosyaYolu.Text, this.lblDosyaAdi.Text, "", "", this.txtSorguCumlesi.Text, this.cmbSablonTipi.Text);
                this.secilenSatirID = "";
                this.secilenEvrakTipi = "";
                this.secilenDosyaYolu = "";
                this.secilenDosyaAdi = "";
                this.secilenSablonTipi = "";
                this.listele();
            }
        }

        /// <summary>
        /// Reads every row newest first (ORDER BY ID DESC). The list is cleared only after the
        /// reader has opened, so a connection or query failure leaves the old rows in place. A NULL
        /// column turns into "" through DBNull.ToString, which is what the empty checks in the edit
        /// button rely on.
        /// </summary>
        private void listele()
        {
            SqlConnection sqlConnection = new SqlConnection(frmServerGiris.connString);
            try
            {
                sqlConnection.Open();
                string cmdText = "SET DATEFORMAT ymd SELECT * FROM MBTEVRAKSABLONLAR ORDER BY ID DESC";
                SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                this.lvListe.Items.Clear();
                while (sqlDataReader.Read())
                {
                    ListViewItem value = new ListViewItem();
                    // The ID becomes the item text, which the ListView exposes as SubItems[0]; the
                    // seven sub-items added below take indexes 1 to 7.
                    value.Text = sqlDataReader["ID"].ToString();
                    value.SubItems.Add(sqlDataReader["EVRAKTIPI"].ToString());
                    value.SubItems.Add(sqlDataReader["DOSYAYOLU"].ToString());
                    value.SubItems.Add(sqlDataReader["DOSYAADI"].ToString());
                    value.SubItems.Add(sqlDataReader["TABLOADI"].ToString());
                    value.SubItems.Add(sqlDataReader["RAPORKODU"].ToString());
                    value.SubItems.Add(sqlDataReader["SORGUCUMLESI"].ToString());
                    value.SubItems.Add(sqlDataReader["SABLONTIPI"].ToString());
                    this.lvListe.Items.Add(value);
                }
                sqlDataReader.Close();
                sqlConnection.Close();
            }
            catch
            {
                sqlConnection.Close();
            }
        }

        /// <summary>
        /// listele reads SABLONTIPI, so the column has to exist before the first listing. Otherwise
        /// that read would throw and the catch in listele would leave the list empty. When the
        /// column is added, existing rows are set to EVRAK so that older templates get a type.
        /// </summary>
        private void frmKayitliSablonlar_Load(object sender, EventArgs e)
        {
            clsGuncelle guncelle = new clsGuncelle();
            if (!guncelle.kolonVarmi("MBTEVRAKSABLONLAR", "SABLONTIPI"))
            {
                clsGuncelle.SQLCalistir("ALTER TABLE MBTEVRAKSABLONLAR ADD SABLONTIPI NVARCHAR(50) NULL", false);
                clsGuncelle.SQLCalistir("UPDATE MBTEVRAKSABLONLAR SET SABLONTIPI='EVRAK'", false);
            }
            // Index 0 is STOK, so that is the default template type for a new entry.
            this.cmbSablonTipi.SelectedIndex = 0;
            this.listele();
        }

        /// <summary>
        /// Every item is checked, so if several rows are selected, the last selected one in list
        /// order is the one kept.
        /// </summary>
        private void lvListe_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.lvListe.Items.Count; i++)
            {
                if (this.lvListe.Items[i].Selected)
                {
                    this.secilenSatirID = this.lvListe.Items[i].SubItems[0].Text;
                    this.secilenEvrakTipi = this.lvListe.Items[i].SubItems[1].Text;
                    this.secilenDosyaYolu = this.lvListe.Items[i].SubItems[2].Text;
                    this.secilenDosyaAdi = this.lvListe.Items[i].SubItems[3].Text;
                    this.secilenTabloAdi = this.lvListe.Items[i].SubItems[4].Text;
                    this.secilenRaporKodu = this.lvListe.Items[i].SubItems[5].Text;
                    this.secilenSorguCumlesi = this.lvListe.Items[i].SubItems[6].Text;
                    this.secilenSablonTipi = this.lvListe.Items[i].SubItems[7].Text;
                    this.txtDosyaYolu.Text = this.secilenDosyaYolu;
                    // This is set before the query box. Changing the type can raise
                    // cmbEvrakTipi_SelectedIndexChanged, which for IRSALIYE, SIPARIS and
                    // DEPOTRANSFER overwrites the query box. Writing the stored query afterwards
                    // keeps the row's own query on screen.
                    this.cmbEvrakTipi.Text = this.secilenEvrakTipi;
                    this.lblDosyaAdi.Text = this.secilenDosyaAdi;
                    this.txtSorguCumlesi.Text = this.secilenSorguCumlesi;
                    this.cmbSablonTipi.Text = this.secilenSablonTipi;
                }
            }
        }

        /// <summary>
        /// TryParse means that with no selection (an empty ID) no DELETE is sent, but the fields
        /// are still cleared and the list is still reloaded. Only the table row is deleted here;
        /// the .repx file itself is left untouched.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            int silinecekID;
            if (int.TryParse(this.secilenSatirID, out silinecekID))
            {
                clsGuncelle.SQLCalistir("DELETE FROM MBTEVRAKSABLONLAR WHERE ID=" + silinecekID, false);
            }
            this.secilenSatirID = "";
            this.secilenEvrakTipi = "";
            this.secilenDosyaYolu = "";
            this.secilenDosyaAdi = "";
            this.secilenRaporKodu = "";
            this.secilenTabloAdi = "";
            this.secilenSorguCumlesi = "";
            this.listele();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            Default report = new Default();
            report.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }

        /// <summary>
        /// The built-in query joins stock movements, accounts, stock and account addresses using
        /// fixed filter values. Any text in the query box replaces it. No layout file is loaded, so
        /// the designer starts from an empty Default bound to the result.
        /// </summary>
        private void btnIrsaliyeSablon_Click(object sender, EventArgs e)
        {
            this.secilenSorguCumlesi = "SELECT SH.*,M.*,S.*,MA.* FROM STOK_HAREKETLERI SH,CARI_HESAPLAR M,STOKLAR S,CARI_HESAP_ADRESLERI MA WHERE MA.adr_cari_kod=M.cari_kod AND SH.sth_stok_kod=S.sto_kod and SH.sth_cari_kodu=M.cari_kod AND SH.sth_evraktip=1 and SH.sth_cins=1 AND SH.sth_normal_iade=0 AND SH.sth_tip=0 and SH.sth_evrakno_seri='' AND SH.sth_evrakno_sira=1";
            if (this.txtSorguCumlesi.Text != "")
            {
                this.secilenSorguCumlesi = this.txtSorguCumlesi.Text;
            }

            var report = new Default
            {
                DisplayName = "Stok Hareketleri",
                Name = "Stok Hareketleri",
                DataSource = this.DataSetDondur(this.secilenSorguCumlesi)
            };
            report.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }

        private void btnSiparisSablon_Click(object sender, EventArgs e)
        {
            // This is the same query that cmbEvrakTipi_SelectedIndexChanged puts in the box for
            // SIPARIS, so after that type is chosen both routes bind the same data.
            this.secilenSorguCumlesi = "SELECT SH.*,M.*,S.*,MA.* FROM SIPARISLER SH,CARI_HESAPLAR M,STOKLAR S,CARI_HESAP_ADRESLERI MA WHERE MA.adr_cari_kod=M.cari_kod AND SH.sip_stok_kod=S.sto_kod and SH.sip_musteri_kod=M.cari_kod and SH.sip_cins=1 AND SH.sip_tip=0 and SH.sip_evrakno_seri='' AND SH.sip_evrakno_sira=1";
            if (this.txtSorguCumlesi.Text != "")
            {
                this.secilenSorguCumlesi = this.txtSorguCumlesi.Text;
            }
            var report = new Default
            {
                DisplayName = "Sipariş Hareketleri",
                Name = "Sipariş Hareketleri",
                DataSource = this.DataSetDondur(this.secilenSorguCumlesi)
            };
            report.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }

        private void btnDATSablon_Click(object sender, EventArgs e)
        {
            // This DAT query joins only stock movements and stock, so unlike the delivery-note
            // query it has no account or address fields.
            this.secilenSorguCumlesi = "SELECT SH.*,S.* FROM STOK_HAREKETLERI SH,STOKLAR S WHERE SH.sth_stok_kod=S.sto_kod AND SH.sth_evraktip=1 and SH.sth_cins=1 AND SH.sth_normal_iade=0 AND SH.sth_tip=0 and SH.sth_evrakno_seri='' AND SH.sth_evrakno_sira=1";
            if (this.txtSorguCumlesi.Text != "")
            {
                this.secilenSorguCumlesi = this.txtSorguCumlesi.Text;
            }
            var report = new Default
            {
                DisplayName = "DAT Hareketleri",
                Name = "DAT Hareketleri",
                DataSource = this.DataSetDondur(this.secilenSorguCumlesi)
            };
            report.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }

        /// <summary>
        /// Only three types fill the box, each with the same query as the matching "new template"
        /// button. Any other type leaves the box as it was, so an earlier query stays there unless
        /// it is edited.
        /// </summary>
        private void cmbEvrakTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbEvrakTipi.Text == "IRSALIYE")
            {
                this.txtSorguCumlesi.Text = "SELECT SH.*,M.*,S.*,MA.* FROM STOK_HAREKETLERI SH,CARI_HESAPLAR M,STOKLAR S,CARI_HESAP_ADRESLERI MA WHERE MA.adr_cari_kod=M.cari_kod AND SH.sth_stok_kod=S.sto_kod and SH.sth_cari_kodu=M.cari_kod AND SH.sth_evraktip=1 and SH.sth_cins=1 AND SH.sth_normal_iade=0 AND SH.sth_tip=0 and SH.sth_evrakno_seri='' AND SH.sth_evrakno_sira=1";
            }
            else if (this.cmbEvrakTipi.Text == "SIPARIS")
            {
                this.txtSorguCumlesi.Text = "SELECT SH.*,M.*,S.*,MA.* FROM SIPARISLER SH,CARI_HESAPLAR M,STOKLAR S,CARI_HESAP_ADRESLERI MA WHERE MA.adr_cari_kod=M.cari_kod AND SH.sip_stok_kod=S.sto_kod and SH.sip_musteri_kod=M.cari_kod and SH.sip_cins=1 AND SH.sip_tip=0 and SH.sip_evrakno_seri='' AND SH.sip_evrakno_sira=1";
            }
            else if (this.cmbEvrakTipi.Text == "DEPOTRANSFER")
            {
                this.txtSorguCumlesi.Text = "SELECT SH.*,S.* FROM STOK_HAREKETLERI SH,STOKLAR S WHERE SH.sth_stok_kod=S.sto_kod AND SH.sth_evraktip=1 and SH.sth_cins=1 AND SH.sth_normal_iade=0 AND SH.sth_tip=0 and SH.sth_evrakno_seri='' AND SH.sth_evrakno_sira=1";
            }
        }

        /// <summary>
        /// Unlike the other "new template" buttons, this one uses BosEtiket, the same class the
        /// edit button opens for the shelf and label types, and binds it to a query that joins
        /// stock, barcode and sales price list tables.
        /// </summary>
        private void btnEtiketSablon_Click(object sender, EventArgs e)
        {
            this.secilenSorguCumlesi = "SELECT S.*,SF.*,B.* FROM STOKLAR S,BARKOD_TANIMLARI B,STOK_SATIS_FIYAT_LISTELERI SF WHERE S.sto_kod=SF.sfiyat_stokkod and S.sto_kod=B.bar_stokkodu and S.sto_kod='XXXXX'";
            if (this.txtSorguCumlesi.Text != "")
            {
                this.secilenSorguCumlesi = this.txtSorguCumlesi.Text;
            }
            var report = new BosEtiket
            {
                DisplayName = "Stok Etiketleri",
                Name = "Stok Etiketleri",
                DataSource = this.DataSetDondur(this.secilenSorguCumlesi)
            };
            report.ShowDesigner(DevExpress.LookAndFeel.UserLookAndFeel.Default, DesignDockPanelType.PropertyGrid | DesignDockPanelType.ReportExplorer);
        }
    }
}
