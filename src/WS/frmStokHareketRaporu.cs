/*
 * Builds a stock-movement report in a form. On load, `Depolar` fills a checked list of warehouses
 * from the database. The query button turns the date range, a required stock code, an optional
 * account code and the warehouse choice into a grouped SQL query, which `raporla` runs and binds
 * to the grid. Once filled, the grid can be exported to text, HTML, XLS, XLSX, PDF, CSV or RTF,
 * printed or previewed. Every database call opens its own connection from
 * `frmServerGiris.connString`. The warehouse list's "number;name" item format is the link between
 * loading and querying.
 */
namespace WS
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmStokHareketRaporu : Form
    {
        private Button btnRehberMusteri;
        private Button btnRehberStokKodu;
        private Button btnSorgula;
        private SimpleButton btnYazdir;
        /// <summary>
        /// Holds one "dep_no;dep_adi" string per warehouse, all checked on load; the query code
        /// keeps only the text before the first semicolon.
        /// </summary>
        private CheckedListBox cmbDepolar;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        private SimpleButton btnTXT;
        private SimpleButton btnHTML;
        private SimpleButton btnXLSX;
        private SimpleButton btnPDF;
        private SimpleButton btnCSV;
        private SimpleButton btnRTF;
        private SimpleButton btnXLS;
        private SimpleButton btnOnIzleme;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumnsth_RECno;
        private GridColumn gridColumnsth_cikan_miktar;
        private GridColumn gridColumnsth_cins;
        private GridColumn gridColumnsth_evrakno_seri;
        private GridColumn gridColumnsth_evrakno_sira;
        private GridColumn gridColumnsth_giris_depo_no;
        private GridColumn gridColumnsip_musteri_kod;
        private GridColumn gridColumnsth_lot_no;
        private GridColumn gridColumnsth_miktar;
        private GridColumn gridColumnsth_parti_kodu;
        private GridColumn gridColumnsth_tarih;
        private GridColumn gridColumnsth_tip;
        private GridColumn gridColumnsip_depono;
        private GridColumn gridColumnsip_stok_kod;
        private GridColumn gridColumnsto_birim1_ad;
        private GridColumn gridColumnsto_isim;
        private GridColumn gridColumncari_unvan1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GroupBox groupBox2;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Panel panel1;
        private Panel panel2;
        /// <summary>
        /// These three radio buttons decide the warehouse filter: all listed warehouses, only the
        /// checked ones, or no warehouse filter at all.
        /// </summary>
        private RadioButton radioSecilenDepo;
        private RadioButton radioSiparisDeposu;
        private RadioButton radioTumDepolar;
        private TextBox txtMusteriKodu;
        private TextBox txtStokKodu;
        private IContainer components = null;

        public frmStokHareketRaporu()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Exports exactly what the grid currently shows, so filters typed into the auto filter row
        /// carry into the file; cancelling the dialog or leaving the name empty writes nothing. The
        /// other export handlers follow the same pattern.
        /// </summary>
        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog {
                Filter = "CSV Dosyası (*.csv)|*.csv"
            };
            if ((dialog.ShowDialog() == DialogResult.OK) && (dialog.FileName != ""))
            {
                this.gridControl1.ExportToCsv(dialog.FileName);
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog {
                Filter = "HTML Dosyası (*.html)|*.html"
            };
            if ((dialog.ShowDialog() == DialogResult.OK) && (dialog.FileName != ""))
            {
                this.gridControl1.ExportToHtml(dialog.FileName);
            }
        }

        private void btnOnIzleme_Click(object sender, EventArgs e)
        {
            this.ShowGridPreview(this.gridControl1);
        }

        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog {
                Filter = "PDF Dosyası (*.pdf)|*.pdf"
            };
            if ((dialog.ShowDialog() == DialogResult.OK) && (dialog.FileName != ""))
            {
                this.gridControl1.ExportToPdf(dialog.FileName);
            }
        }

        /// <summary>
        /// Passes this form and the customer-code box to the lookup dialog; `ShowDialog` is modal,
        /// so the handler returns only after that dialog closes.
        /// </summary>
        private void btnRehberMusteri_Click(object sender, EventArgs e)
        {
            new frmRehberMusteri(this, this.txtMusteriKodu).ShowDialog();
        }

        private void btnRehberStokKodu_Click(object sender, EventArgs e)
        {
            new frmRehberStok(this, this.txtStokKodu).ShowDialog();
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog {
                Filter = "RTF Dosyası (*.rtf)|*.rtf"
            };
            if ((dialog.ShowDialog() == DialogResult.OK) && (dialog.FileName != ""))
            {
                this.gridControl1.ExportToRtf(dialog.FileName);
            }
        }

        /// <summary>
        /// An empty stock code stops here with the box's text selected, so no query is run without
        /// a stock code.
        /// </summary>
        private void btnSorgula_Click(object sender, EventArgs e)
        {
            if (this.txtStokKodu.Text == "")
            {
                this.txtStokKodu.SelectAll();
            }
            else
            {
                string depoListesi = "";
                int depoSayisi = 0;
                // Builds a quoted, comma-separated warehouse list; with items "1;Main" and
                // "2;Store", the all-warehouses option gives '1','2', and the selected option
                // gives only the checked items.
                for (int i = 0; i < this.cmbDepolar.Items.Count; i++)
                {
                    string depoNo = this.cmbDepolar.Items[i].ToString().Split(new char[] { ';' })[0];
                    if (this.radioTumDepolar.Checked)
                    {
                        if (depoSayisi == 0)
                        {
                            depoListesi = "'" + depoNo + "'";
                            depoSayisi++;
                        }
                        else
                        {
                            depoListesi = depoListesi + ",'" + depoNo + "'";
                            depoSayisi++;
                        }
                        continue;
                    }
                    if (this.radioSecilenDepo.Checked)
                    {
                        if (!this.cmbDepolar.GetItemChecked(i))
                        {
                            continue;
                        }
                        if (depoSayisi == 0)
                        {
                            depoListesi = "'" + depoNo + "'";
                            depoSayisi++;
                        }
                        else
                        {
                            depoListesi = depoListesi + ",'" + depoNo + "'";
                            depoSayisi++;
                        }
                        continue;
                    }
                    // With the movement-warehouse option the list is reset on every pass and stays
                    // empty, which matches the empty filter chosen below.
                    if (this.radioSiparisDeposu.Checked)
                    {
                        depoListesi = "";
                    }
                }
                // The warehouse filter compares against the incoming warehouse column only, not
                // the outgoing one.
                string depoFiltresi = "";
                if (this.radioTumDepolar.Checked)
                {
                    depoFiltresi = " and sth_giris_depo_no IN(" + depoListesi + ")";
                }
                else if (this.radioSecilenDepo.Checked)
                {
                    depoFiltresi = " and sth_giris_depo_no IN(" + depoListesi + ")";
                }
                else
                {
                    depoFiltresi = "";
                }
                List<SqlParameter> parametreler = new List<SqlParameter>();
                string stokFiltresi = "";
                // Already known to be non-empty here. The code is sent as a parameter rather than
                // pasted into the SQL text.
                if (this.txtStokKodu.Text != "")
                {
                    stokFiltresi = " AND sth_stok_kod=@stokKodu";
                    parametreler.Add(new SqlParameter("@stokKodu", this.txtStokKodu.Text));
                }
                // Only the day part of each picker is kept; the start time is fixed at midnight
                // and the end time at 23:59:00.
                string ilkTarih = string.Format("{0:yyyy-MM-dd 00:00:00}", this.dateTimePicker1.Value);
                string sonTarih = string.Format("{0:yyyy-MM-dd 23:59:00}", this.dateTimePicker2.Value);
                // Dates go into the SQL as literals, unlike the stock and account codes, which are
                // passed as parameters.
                string tarihFiltresi = " AND sth_tarih BETWEEN '" + ilkTarih + "' AND '" + sonTarih + "'";
                string cariFiltresi = "";
                if (this.txtMusteriKodu.Text != "")
                {
                    cariFiltresi = " and sth_cari_kodu=@cariKodu";
                    parametreler.Add(new SqlParameter("@cariKodu", this.txtMusteriKodu.Text));
                }
                // Groups movement lines per document, warehouse and lot. Type 0 totals go to the
                // incoming column, type 1 totals to the outgoing column, and type 2 totals to
                // both. For example, a type 1 document with lines of 5 and 3 yields incoming 0,
                // outgoing 8 and a line count of 2. The LEFT JOIN keeps movements that have no lot
                // row, leaving their expiry and production dates null. The aliases must match the
                // grid columns' FieldName values.
                string sqlSorguRapor = "SELECT TOP 100 PERCENT  MIN(sth_Guid) AS [sth_RECno] /* İLK KAYIT NO */ , sth_stok_kod,sto_isim,sto_birim1_ad, sth_evrakno_seri AS [sth_evrakno_seri] /* SERİ */ , sth_evrakno_sira AS [sth_evrakno_sira] /* SIRA NO */ , sth_tarih AS [sth_tarih] /* SİPARİŞ TARİHİ */ , (case when sth_tip=0 then 'Giriş' when sth_tip=1 then 'Çıkış' when sth_tip=2 then 'Depo Transfer' End) AS [sth_tip] /* TİPİ */ , dbo.fn_StokHarEvrTip(sth_evraktip) AS [sth_cins] /* SİPARİŞ CİNSİ */ , sth_cari_kodu AS [sth_cari_kod] /* CARİ KODU */ , dbo.fn_CarininIsminiBul(0,sth_cari_kodu) AS [cari_unvan1] /* CARİ İSMİ */ , (case  when sth_tip=0 then SUM(sth_miktar) when sth_tip=1 then 0 when sth_tip=2 then SUM(sth_miktar) End ) AS [sth_miktar] /* MİKTAR */, (case  when sth_tip=0 then 0 when sth_tip=1 then SUM(sth_miktar) when sth_tip=2 then SUM(sth_miktar) End ) as sth_cikan_miktar,  COUNT(sth_satirno) AS [sth_satirno] /* SATIR SAYISI */, sth_giris_depo_no,sth_cikis_depo_no,sth_parti_kodu,sth_lot_no,pl_son_kullanim_tar,pl_uretim_tar FROM dbo.STOK_HAREKETLERI WITH (NOLOCK) LEFT JOIN PARTILOT ON sth_stok_kod=pl_stokkodu and sth_parti_kodu=pl_partikodu and sth_lot_no=pl_lotno,STOKLAR WHERE sto_kod=sth_stok_kod " + tarihFiltresi + stokFiltresi + cariFiltresi + depoFiltresi + " GROUP BY sth_tip, sth_cins, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_cari_kodu,sth_giris_depo_no,sth_stok_kod,sto_isim,sto_birim1_ad, sth_giris_depo_no,sth_cikis_depo_no,sth_parti_kodu,sth_lot_no,sth_evraktip,pl_son_kullanim_tar,pl_uretim_tar ORDER BY sth_tip, sth_cins, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_cari_kod,sth_giris_depo_no";
                // Fresh `SqlParameter` objects are built on each click; a parameter cannot belong
                // to two commands' collections at once.
                this.raporla(sqlSorguRapor, parametreler.ToArray());
            }
        }

        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog {
                Filter = "TXT Dosyası (*.txt)|*.txt"
            };
            if ((dialog.ShowDialog() == DialogResult.OK) && (dialog.FileName != ""))
            {
                this.gridControl1.ExportToText(dialog.FileName);
            }
        }

        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog {
                Filter = "Excel Dosyası (*.xls)|*.xls"
            };
            if ((dialog.ShowDialog() == DialogResult.OK) && (dialog.FileName != ""))
            {
                this.gridControl1.ExportToXls(dialog.FileName);
            }
        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog {
                Filter = "Excel Dosyası (*.xlsx)|*.xlsx"
            };
            if ((dialog.ShowDialog() == DialogResult.OK) && (dialog.FileName != ""))
            {
                this.gridControl1.ExportToXlsx(dialog.FileName);
            }
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            this.PrintGrid(this.gridControl1);
        }

        /// <summary>
        /// Any failure is swallowed after closing the connection. If `DEPOLAR` returns no rows,
        /// setting `SelectedIndex` to 0 throws and lands in the catch, leaving the list empty.
        /// </summary>
        private void Depolar()
        {
            SqlConnection connection = new SqlConnection(frmServerGiris.connString);
            try
            {
                connection.Open();
                string cmdText = "SELECT dep_no,dep_adi FROM DEPOLAR ORDER BY dep_no ASC";
                SqlDataReader reader = new SqlCommand(cmdText, connection).ExecuteReader();
                // Cleared before filling so that calling this again does not duplicate warehouses.
                this.cmbDepolar.Items.Clear();
                while (reader.Read())
                {
                    // The second argument adds each item already checked, so the
                    // selected-warehouse option starts out equal to the all-warehouses option.
                    this.cmbDepolar.Items.Add(reader["dep_no"].ToString() + ";" + reader["dep_adi"].ToString(), true);
                }
                reader.Read();
                connection.Close();
                this.cmbDepolar.SelectedIndex = 0;
            }
            catch
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Releases designer components only when called from `Dispose()`, not from the finalizer,
        /// then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Turns Enter into Tab so Enter moves focus through the filter fields; this works only
        /// because `KeyPreview` is set in `InitializeComponent`, which lets the form see keys
        /// before the focused control.
        /// </summary>
        private void frmStokHareketRaporu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Warehouses are loaded at form load rather than in the constructor.
        /// </summary>
        private void frmStokHareketRaporu_Load(object sender, EventArgs e)
        {
            this.Depolar();
        }

        /// <summary>
        /// Lays out the filter panel, the grid panel and the export buttons, wires every click and
        /// form event, and makes all-warehouses the default option. It also configures the grid
        /// with an auto filter row, a footer, and Sum summaries on the incoming and outgoing
        /// quantity columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.btnRehberStokKodu = new Button();
            this.txtStokKodu = new TextBox();
            this.label4 = new Label();
            this.cmbDepolar = new CheckedListBox();
            this.groupBox2 = new GroupBox();
            this.radioSecilenDepo = new RadioButton();
            this.radioSiparisDeposu = new RadioButton();
            this.radioTumDepolar = new RadioButton();
            this.label6 = new Label();
            this.btnRehberMusteri = new Button();
            this.txtMusteriKodu = new TextBox();
            this.label5 = new Label();
            this.btnSorgula = new Button();
            this.label3 = new Label();
            this.dateTimePicker2 = new DateTimePicker();
            this.label2 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumnsth_RECno = new GridColumn();
            this.gridColumnsth_tarih = new GridColumn();
            this.gridColumnsth_evrakno_seri = new GridColumn();
            this.gridColumnsth_evrakno_sira = new GridColumn();
            this.gridColumnsth_tip = new GridColumn();
            this.gridColumnsth_cins = new GridColumn();
            this.gridColumnsip_stok_kod = new GridColumn();
            this.gridColumnsto_isim = new GridColumn();
            this.gridColumnsto_birim1_ad = new GridColumn();
            this.gridColumnsip_musteri_kod = new GridColumn();
            this.gridColumncari_unvan1 = new GridColumn();
            this.gridColumnsth_miktar = new GridColumn();
            this.gridColumnsth_cikan_miktar = new GridColumn();
            this.gridColumnsth_parti_kodu = new GridColumn();
            this.gridColumnsth_lot_no = new GridColumn();
            this.gridColumnsip_depono = new GridColumn();
            this.gridColumnsth_giris_depo_no = new GridColumn();
            this.btnTXT = new SimpleButton();
            this.btnHTML = new SimpleButton();
            this.btnXLSX = new SimpleButton();
            this.btnPDF = new SimpleButton();
            this.btnCSV = new SimpleButton();
            this.btnRTF = new SimpleButton();
            this.btnXLS = new SimpleButton();
            this.btnYazdir = new SimpleButton();
            this.btnOnIzleme = new SimpleButton();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            ((ISupportInitialize)this.gridView1).BeginInit();
            base.SuspendLayout();
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = Color.LightGray;
            this.panel1.Controls.Add(this.btnRehberStokKodu);
            this.panel1.Controls.Add(this.txtStokKodu);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbDepolar);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.btnRehberMusteri);
            this.panel1.Controls.Add(this.txtMusteriKodu);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.btnSorgula);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.dateTimePicker2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1001, 0x97);
            this.panel1.TabIndex = 0;
            this.btnRehberStokKodu.Location = new Point(0x22f, 0x60);
            this.btnRehberStokKodu.Name = "btnRehberStokKodu";
            this.btnRehberStokKodu.Size = new Size(0x4b, 0x17);
            this.btnRehberStokKodu.TabIndex = 0x59;
            this.btnRehberStokKodu.Text = "?";
            this.btnRehberStokKodu.UseVisualStyleBackColor = true;
            this.btnRehberStokKodu.Click += new EventHandler(this.btnRehberStokKodu_Click);
            this.txtStokKodu.Location = new Point(350, 0x62);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new Size(200, 20);
            this.txtStokKodu.TabIndex = 0x58;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x113, 0x69);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x39, 13);
            this.label4.TabIndex = 0x57;
            this.label4.Text = "Stok Kodu";
            this.cmbDepolar.FormattingEnabled = true;
            this.cmbDepolar.Location = new Point(0x45, 0x34);
            this.cmbDepolar.Name = "cmbDepolar";
            this.cmbDepolar.Size = new Size(200, 0x5e);
            this.cmbDepolar.TabIndex = 0x56;
            this.groupBox2.BackColor = Color.Silver;
            this.groupBox2.Controls.Add(this.radioSecilenDepo);
            this.groupBox2.Controls.Add(this.radioSiparisDeposu);
            this.groupBox2.Controls.Add(this.radioTumDepolar);
            this.groupBox2.Location = new Point(0x116, 0x35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x166, 0x27);
            this.groupBox2.TabIndex = 0x10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Stok eldeki miktarlar için bakılacak depo";
            this.radioSecilenDepo.AutoSize = true;
            this.radioSecilenDepo.Location = new Point(0xec, 0x10);
            this.radioSecilenDepo.Name = "radioSecilenDepo";
            this.radioSecilenDepo.Size = new Size(0x59, 0x11);
            this.radioSecilenDepo.TabIndex = 2;
            this.radioSecilenDepo.Text = "Seçilen Depo";
            this.radioSecilenDepo.UseVisualStyleBackColor = true;
            this.radioSiparisDeposu.AutoSize = true;
            this.radioSiparisDeposu.Location = new Point(0x75, 0x10);
            this.radioSiparisDeposu.Name = "radioSiparisDeposu";
            this.radioSiparisDeposu.Size = new Size(0x67, 0x11);
            this.radioSiparisDeposu.TabIndex = 1;
            this.radioSiparisDeposu.Text = "Hareket Deposu";
            this.radioSiparisDeposu.UseVisualStyleBackColor = true;
            this.radioTumDepolar.AutoSize = true;
            this.radioTumDepolar.Checked = true;
            this.radioTumDepolar.Location = new Point(6, 0x10);
            this.radioTumDepolar.Name = "radioTumDepolar";
            this.radioTumDepolar.Size = new Size(0x56, 0x11);
            this.radioTumDepolar.TabIndex = 0;
            this.radioTumDepolar.TabStop = true;
            this.radioTumDepolar.Text = "Tüm Depolar";
            this.radioTumDepolar.UseVisualStyleBackColor = true;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(8, 0x39);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x2c, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Depolar";
            this.btnRehberMusteri.Location = new Point(0x116, 0x18);
            this.btnRehberMusteri.Name = "btnRehberMusteri";
            this.btnRehberMusteri.Size = new Size(0x4b, 0x17);
            this.btnRehberMusteri.TabIndex = 13;
            this.btnRehberMusteri.Text = "?";
            this.btnRehberMusteri.UseVisualStyleBackColor = true;
            this.btnRehberMusteri.Click += new EventHandler(this.btnRehberMusteri_Click);
            this.txtMusteriKodu.Location = new Point(0x45, 0x1a);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new Size(200, 20);
            this.txtMusteriKodu.TabIndex = 12;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(8, 0x1d);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x35, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Cari Kodu";
            this.btnSorgula.Location = new Point(0x288, 1);
            this.btnSorgula.Name = "btnSorgula";
            this.btnSorgula.Size = new Size(0x4b, 0x17);
            this.btnSorgula.TabIndex = 8;
            this.btnSorgula.Text = "Sorgula";
            this.btnSorgula.UseVisualStyleBackColor = true;
            this.btnSorgula.Click += new EventHandler(this.btnSorgula_Click);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x22c, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x2c, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Durumu";
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(350, 3);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(200, 20);
            this.dateTimePicker2.TabIndex = 3;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x113, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Son Tarih";
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(0x45, 3);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(200, 20);
            this.dateTimePicker1.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2d, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "İlk Tarih";
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.BackColor = SystemColors.ControlDark;
            this.panel2.Controls.Add(this.gridControl1);
            this.panel2.Location = new Point(4, 0xbd);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1001, 0x18b);
            this.panel2.TabIndex = 1;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(1001, 0x18b);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new GridColumn[] { this.gridColumnsth_RECno, this.gridColumnsth_tarih, this.gridColumnsth_evrakno_seri, this.gridColumnsth_evrakno_sira, this.gridColumnsth_tip, this.gridColumnsth_cins, this.gridColumnsip_stok_kod, this.gridColumnsto_isim, this.gridColumnsto_birim1_ad, this.gridColumnsip_musteri_kod, this.gridColumncari_unvan1, this.gridColumnsth_miktar, this.gridColumnsth_cikan_miktar, this.gridColumnsth_parti_kodu, this.gridColumnsth_lot_no, this.gridColumnsip_depono, this.gridColumnsth_giris_depo_no, this.gridColumn1, this.gridColumn2 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridColumnsth_RECno.Caption = "İlk Kayıt";
            this.gridColumnsth_RECno.FieldName = "sth_RECno";
            this.gridColumnsth_RECno.Name = "gridColumnsth_RECno";
            this.gridColumnsth_RECno.OptionsColumn.AllowEdit = false;
            this.gridColumnsth_tarih.Caption = "Tarihi";
            this.gridColumnsth_tarih.FieldName = "sth_tarih";
            this.gridColumnsth_tarih.Name = "gridColumnsth_tarih";
            this.gridColumnsth_tarih.OptionsColumn.AllowEdit = false;
            this.gridColumnsth_tarih.Visible = true;
            this.gridColumnsth_tarih.VisibleIndex = 0;
            this.gridColumnsth_evrakno_seri.Caption = "Evrak Seri";
            this.gridColumnsth_evrakno_seri.FieldName = "sth_evrakno_seri";
            this.gridColumnsth_evrakno_seri.Name = "gridColumnsth_evrakno_seri";
            this.gridColumnsth_evrakno_seri.OptionsColumn.AllowEdit = false;
            this.gridColumnsth_evrakno_seri.Visible = true;
            this.gridColumnsth_evrakno_seri.VisibleIndex = 1;
            this.gridColumnsth_evrakno_sira.Caption = "Evrak Sıra";
            this.gridColumnsth_evrakno_sira.FieldName = "sth_evrakno_sira";
            this.gridColumnsth_evrakno_sira.Name = "gridColumnsth_evrakno_sira";
            this.gridColumnsth_evrakno_sira.OptionsColumn.AllowEdit = false;
            this.gridColumnsth_evrakno_sira.Visible = true;
            this.gridColumnsth_evrakno_sira.VisibleIndex = 3;
            this.gridColumnsth_tip.Caption = "Tipi";
            this.gridColumnsth_tip.FieldName = "sth_tip";
            this.gridColumnsth_tip.Name = "gridColumnsth_tip";
            this.gridColumnsth_tip.OptionsColumn.AllowEdit = false;
            this.gridColumnsth_tip.Visible = true;
            this.gridColumnsth_tip.VisibleIndex = 5;
            this.gridColumnsth_cins.Caption = "Cinsi";
            this.gridColumnsth_cins.FieldName = "sth_cins";
            this.gridColumnsth_cins.Name = "gridColumnsth_cins";
            this.gridColumnsth_cins.OptionsColumn.AllowEdit = false;
            this.gridColumnsth_cins.Visible = true;
            this.gridColumnsth_cins.VisibleIndex = 7;
            this.gridColumnsip_stok_kod.Caption = "Kodu";
            this.gridColumnsip_stok_kod.FieldName = "sth_stok_kod";
            this.gridColumnsip_stok_kod.Name = "gridColumnsip_stok_kod";
            this.gridColumnsip_stok_kod.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_stok_kod.Visible = true;
            this.gridColumnsip_stok_kod.VisibleIndex = 2;
            this.gridColumnsto_isim.Caption = "İsmi";
            this.gridColumnsto_isim.FieldName = "sto_isim";
            this.gridColumnsto_isim.Name = "gridColumnsto_isim";
            this.gridColumnsto_isim.OptionsColumn.AllowEdit = false;
            this.gridColumnsto_isim.Visible = true;
            this.gridColumnsto_isim.VisibleIndex = 4;
            this.gridColumnsto_birim1_ad.Caption = "Birimi";
            this.gridColumnsto_birim1_ad.FieldName = "sto_birim1_ad";
            this.gridColumnsto_birim1_ad.Name = "gridColumnsto_birim1_ad";
            this.gridColumnsto_birim1_ad.OptionsColumn.AllowEdit = false;
            this.gridColumnsto_birim1_ad.Visible = true;
            this.gridColumnsto_birim1_ad.VisibleIndex = 6;
            this.gridColumnsip_musteri_kod.Caption = "Cari Kodu";
            this.gridColumnsip_musteri_kod.FieldName = "sth_cari_kod";
            this.gridColumnsip_musteri_kod.Name = "gridColumnsip_musteri_kod";
            this.gridColumnsip_musteri_kod.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_musteri_kod.Visible = true;
            this.gridColumnsip_musteri_kod.VisibleIndex = 8;
            this.gridColumncari_unvan1.Caption = "Cari İsmi";
            this.gridColumncari_unvan1.FieldName = "cari_unvan1";
            this.gridColumncari_unvan1.Name = "gridColumncari_unvan1";
            this.gridColumncari_unvan1.OptionsColumn.AllowEdit = false;
            this.gridColumncari_unvan1.Visible = true;
            this.gridColumncari_unvan1.VisibleIndex = 9;
            this.gridColumnsth_miktar.Caption = "Miktar";
            this.gridColumnsth_miktar.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumnsth_miktar.FieldName = "sth_miktar";
            this.gridColumnsth_miktar.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumnsth_miktar.Name = "gridColumnsth_miktar";
            this.gridColumnsth_miktar.OptionsColumn.AllowEdit = false;
            this.gridColumnsth_miktar.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum) });
            this.gridColumnsth_miktar.Visible = true;
            this.gridColumnsth_miktar.VisibleIndex = 10;
            this.gridColumnsth_cikan_miktar.Caption = "Çıkan Miktar";
            this.gridColumnsth_cikan_miktar.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumnsth_cikan_miktar.FieldName = "sth_cikan_miktar";
            this.gridColumnsth_cikan_miktar.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumnsth_cikan_miktar.Name = "gridColumnsth_cikan_miktar";
            this.gridColumnsth_cikan_miktar.OptionsColumn.AllowEdit = false;
            this.gridColumnsth_cikan_miktar.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum) });
            this.gridColumnsth_cikan_miktar.Visible = true;
            this.gridColumnsth_cikan_miktar.VisibleIndex = 11;
            this.gridColumnsth_parti_kodu.Caption = "Parti";
            this.gridColumnsth_parti_kodu.FieldName = "sth_parti_kodu";
            this.gridColumnsth_parti_kodu.Name = "gridColumnsth_parti_kodu";
            this.gridColumnsth_parti_kodu.OptionsColumn.AllowEdit = false;
            this.gridColumnsth_parti_kodu.Visible = true;
            this.gridColumnsth_parti_kodu.VisibleIndex = 12;
            this.gridColumnsth_lot_no.Caption = "Lot";
            this.gridColumnsth_lot_no.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumnsth_lot_no.FieldName = "sth_lot_no";
            this.gridColumnsth_lot_no.GroupFormat.FormatType = FormatType.Numeric;
            this.gridColumnsth_lot_no.Name = "gridColumnsth_lot_no";
            this.gridColumnsth_lot_no.OptionsColumn.AllowEdit = false;
            this.gridColumnsth_lot_no.Visible = true;
            this.gridColumnsth_lot_no.VisibleIndex = 13;
            this.gridColumnsip_depono.Caption = "Çıkış Depo No";
            this.gridColumnsip_depono.FieldName = "sth_cikis_depo_no";
            this.gridColumnsip_depono.Name = "gridColumnsip_depono";
            this.gridColumnsip_depono.OptionsColumn.AllowEdit = false;
            this.gridColumnsip_depono.Visible = true;
            this.gridColumnsip_depono.VisibleIndex = 14;
            this.gridColumnsth_giris_depo_no.Caption = "Giriş Depo";
            this.gridColumnsth_giris_depo_no.FieldName = "sth_giris_depo_no";
            this.gridColumnsth_giris_depo_no.Name = "gridColumnsth_giris_depo_no";
            this.gridColumnsth_giris_depo_no.OptionsColumn.AllowEdit = false;
            this.gridColumnsth_giris_depo_no.Visible = true;
            this.gridColumnsth_giris_depo_no.VisibleIndex = 15;
            this.btnTXT.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnTXT.Location = new Point(964, 160);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Size = new Size(0x29, 0x17);
            this.btnTXT.TabIndex = 80;
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new EventHandler(this.btnTXT_Click);
            this.btnHTML.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnHTML.Location = new Point(917, 160);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new Size(0x29, 0x17);
            this.btnHTML.TabIndex = 0x4f;
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new EventHandler(this.btnHTML_Click);
            this.btnXLSX.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnXLSX.Location = new Point(0x36a, 160);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Size = new Size(0x29, 0x17);
            this.btnXLSX.TabIndex = 0x4e;
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new EventHandler(this.btnXLSX_Click);
            this.btnPDF.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPDF.Location = new Point(686, 160);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new Size(0x29, 0x17);
            this.btnPDF.TabIndex = 0x4d;
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new EventHandler(this.btnPDF_Click);
            this.btnCSV.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCSV.Location = new Point(0x2dd, 160);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new Size(0x29, 0x17);
            this.btnCSV.TabIndex = 0x4c;
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new EventHandler(this.btnCSV_Click);
            this.btnRTF.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRTF.Location = new Point(780, 160);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Size = new Size(0x29, 0x17);
            this.btnRTF.TabIndex = 0x4b;
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new EventHandler(this.btnRTF_Click);
            this.btnXLS.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnXLS.Location = new Point(0x33b, 160);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new Size(0x29, 0x17);
            this.btnXLS.TabIndex = 0x4a;
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new EventHandler(this.btnXLS_Click);
            this.btnYazdir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnYazdir.Location = new Point(0x250, 160);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new Size(0x58, 0x17);
            this.btnYazdir.TabIndex = 0x52;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new EventHandler(this.btnYazdir_Click);
            this.btnOnIzleme.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOnIzleme.Location = new Point(0x1f2, 160);
            this.btnOnIzleme.Name = "btnOnIzleme";
            this.btnOnIzleme.Size = new Size(0x58, 0x17);
            this.btnOnIzleme.TabIndex = 81;
            this.btnOnIzleme.Text = "Ön İzleme";
            this.btnOnIzleme.Click += new EventHandler(this.btnOnIzleme_Click);
            this.gridColumn1.Caption = "SKT";
            this.gridColumn1.DisplayFormat.FormatString = "d";
            this.gridColumn1.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn1.FieldName = "pl_son_kullanim_tar";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0x10;
            this.gridColumn2.Caption = "Uretim tarihi";
            this.gridColumn2.DisplayFormat.FormatString = "d";
            this.gridColumn2.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn2.FieldName = "pl_uretim_tar";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0x11;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1008, 586);
            base.Controls.Add(this.btnYazdir);
            base.Controls.Add(this.btnOnIzleme);
            base.Controls.Add(this.btnTXT);
            base.Controls.Add(this.btnHTML);
            base.Controls.Add(this.btnXLSX);
            base.Controls.Add(this.btnPDF);
            base.Controls.Add(this.btnCSV);
            base.Controls.Add(this.btnRTF);
            base.Controls.Add(this.btnXLS);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            base.KeyPreview = true;
            base.Name = "frmStokHareketRaporu";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Stok Hareket Föyü";
            base.Load += new EventHandler(this.frmStokHareketRaporu_Load);
            base.KeyDown += new KeyEventHandler(this.frmStokHareketRaporu_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.gridControl1).EndInit();
            ((ISupportInitialize)this.gridView1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Printing needs the DevExpress printing library; when it is missing, a message is shown
        /// instead of an exception.
        /// </summary>
        private void PrintGrid(GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
            }
            else
            {
                grid.Print();
            }
        }

        /// <summary>
        /// Runs the report query and binds its first result table to the grid. The grid is unbound
        /// before the fill, so if the query throws, the error message is shown and the grid is left
        /// empty instead of showing stale rows.
        /// </summary>
        private void raporla(string sqlSorguRapor, params SqlParameter[] parametreler)
        {
            // The new, empty `DataSet` is what the grid ends up bound to if the fill succeeds.
            DataSet dataSet = new DataSet();
            dataSet.Clear();
            this.gridControl1.Refresh();
            this.gridControl1.RefreshDataSource();
            this.gridControl1.DataSource = null;
            SqlConnection connection = new SqlConnection(frmServerGiris.connString);
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(sqlSorguRapor, connection);
                // A timeout of 0 makes the command wait without limit, so a long report query is
                // not cut off.
                adapter.SelectCommand.CommandTimeout = 0;
                // The null check covers callers that pass null explicitly; calling with no
                // parameters gives an empty array, which adds nothing.
                if (parametreler != null)
                {
                    adapter.SelectCommand.Parameters.AddRange(parametreler);
                }
                connection.Open();
                // `Fill` opens the connection itself when it is closed; opening it first keeps it
                // open until the explicit close below.
                adapter.Fill(dataSet);
                this.gridControl1.Refresh();
                this.gridControl1.RefreshDataSource();
                this.gridControl1.DataSource = null;
                // Only the first result table is shown; the query produces a single result set.
                this.gridControl1.DataSource = dataSet.Tables[0];
                connection.Close();
            }
            catch (Exception exception)
            {
                // The connection is closed here too, so a failed query does not leave it open; the
                // grid stays unbound.
                connection.Close();
                MessageBox.Show(exception.Message, "Error");
            }
        }

        /// <summary>
        /// Uses the same library check as `PrintGrid` before opening the DevExpress print preview
        /// window.
        /// </summary>
        private void ShowGridPreview(GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
            }
            else
            {
                grid.ShowPrintPreview();
            }
        }
    }
}
