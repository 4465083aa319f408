/*
 * Shows, for the order keyed by the static evrakSeri and evrakSira, which shelf addresses hold its
 * stock and how much, pulling the data from the web service. On load it tests the connection,
 * points the service at frmTerminalGiris.WebServisUrl and fills a single ListView in one of two
 * modes: by size or by parti/lot. The constructor flag picks the starting mode and the checkbox
 * switches it and refills the list. Both modes share the same nine columns but relabel three
 * headers and fill them from different fields. Selecting a row copies its index, stock code and
 * quantity into private fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using WS.WSOtomasyon;

namespace WS
{
    public class frmTerminalSiparisNerede : Form
    {
        #region Form Tasarımı
        private Panel panel1;
        private ListView lvListeAdresRAF;
        private ColumnHeader columnHeaderID;
        private ColumnHeader columnHeaderStokKodu;
        private ColumnHeader columnHeaderAdi;
        private ColumnHeader columnHeaderSipMiktar;
        private PictureBox pictureKapat;
        private ColumnHeader columnHeaderAdres;
        private ColumnHeader columnHeaderAdrestekiMiktar;
        private ColumnHeader columnHeaderBeden;
        private ColumnHeader columnHeaderBedenNumarasi;
        private ColumnHeader columnHeaderBarkod;
        private CheckBox chkPartiLotaGore;

        private IContainer components = null;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTerminalSiparisNerede));
            this.panel1 = new Panel();
            this.chkPartiLotaGore = new CheckBox();
            this.pictureKapat = new PictureBox();
            this.lvListeAdresRAF = new ListView();
            this.columnHeaderID = new ColumnHeader();
            this.columnHeaderStokKodu = new ColumnHeader();
            this.columnHeaderAdi = new ColumnHeader();
            this.columnHeaderSipMiktar = new ColumnHeader();
            this.columnHeaderBeden = new ColumnHeader();
            this.columnHeaderBedenNumarasi = new ColumnHeader();
            this.columnHeaderAdres = new ColumnHeader();
            this.columnHeaderAdrestekiMiktar = new ColumnHeader();
            this.columnHeaderBarkod = new ColumnHeader();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureKapat)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(128, 192, 255);
            this.panel1.Controls.Add(this.chkPartiLotaGore);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.lvListeAdresRAF);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(704, 1061);
            this.panel1.TabIndex = 0;
            // 
            // chkPartiLotaGore
            // 
            this.chkPartiLotaGore.Font = new Font("Microsoft Sans Serif", 18.25F);
            this.chkPartiLotaGore.Location = new Point(3, 6);
            this.chkPartiLotaGore.Name = "chkPartiLotaGore";
            this.chkPartiLotaGore.Size = new Size(535, 38);
            this.chkPartiLotaGore.TabIndex = 1;
            this.chkPartiLotaGore.Text = "Parti Lot Detaylı";
            this.chkPartiLotaGore.CheckStateChanged += new EventHandler(this.chkPartiLotaGore_CheckStateChanged);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pictureKapat.Image = (Image)resources.GetObject("pictureKapat.Image");
            this.pictureKapat.Location = new Point(660, 12);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new Size(32, 32);
            this.pictureKapat.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureKapat.TabIndex = 2;
            this.pictureKapat.TabStop = false;
            this.pictureKapat.Click += new EventHandler(this.pictureKapat_Click);
            // 
            // lvListeAdresRAF
            // 
            this.lvListeAdresRAF.Columns.AddRange(new ColumnHeader[] {
                this.columnHeaderID,
                this.columnHeaderStokKodu,
                this.columnHeaderAdi,
                this.columnHeaderSipMiktar,
                this.columnHeaderBeden,
                this.columnHeaderBedenNumarasi,
                this.columnHeaderAdres,
                this.columnHeaderAdrestekiMiktar,
                this.columnHeaderBarkod});
            this.lvListeAdresRAF.Font = new Font("Tahoma", 10F);
            this.lvListeAdresRAF.FullRowSelect = true;
            this.lvListeAdresRAF.GridLines = true;
            this.lvListeAdresRAF.Location = new Point(3, 50);
            this.lvListeAdresRAF.Name = "lvListeAdresRAF";
            this.lvListeAdresRAF.Size = new Size(698, 1008);
            this.lvListeAdresRAF.TabIndex = 0;
            this.lvListeAdresRAF.UseCompatibleStateImageBehavior = false;
            this.lvListeAdresRAF.View = View.Details;
            this.lvListeAdresRAF.SelectedIndexChanged += new EventHandler(this.lvListeAdres_SelectedIndexChanged);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "Id";
            this.columnHeaderID.Width = 5;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "Kodu";
            this.columnHeaderStokKodu.Width = 0;
            // 
            // columnHeaderAdi
            // 
            this.columnHeaderAdi.Text = "Adi";
            this.columnHeaderAdi.Width = 204;
            // 
            // columnHeaderSipMiktar
            // 
            this.columnHeaderSipMiktar.Text = "SipMiktar";
            this.columnHeaderSipMiktar.Width = 82;
            // 
            // columnHeaderBeden
            // 
            this.columnHeaderBeden.Text = "Beden";
            this.columnHeaderBeden.Width = 74;
            // 
            // columnHeaderBedenNumarasi
            // 
            this.columnHeaderBedenNumarasi.Text = "BdnNo";
            this.columnHeaderBedenNumarasi.Width = 66;
            // 
            // columnHeaderAdres
            // 
            this.columnHeaderAdres.Text = "Adres";
            this.columnHeaderAdres.Width = 67;
            // 
            // columnHeaderAdrestekiMiktar
            // 
            this.columnHeaderAdrestekiMiktar.Text = "Adr.Mik";
            this.columnHeaderAdrestekiMiktar.Width = 74;
            // 
            // columnHeaderBarkod
            // 
            this.columnHeaderBarkod.Text = "Barkod";
            this.columnHeaderBarkod.Width = 100;
            // 
            // frmTerminalSiparisNerede
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(704, 1061);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTerminalSiparisNerede";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sipariş Nerede";
            this.Load += new EventHandler(this.frmTerminalSiparisNerede_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureKapat)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Değişken Tanımlamaları
        #region Web Servis Tanımlamaları
        /// <summary>
        /// Service proxy for every data call. Its Url is assigned in Load, so no listing may run
        /// before that.
        /// </summary>
        WebService ws = new WebService();

        #endregion

        #region Public Veriler
        /// <summary>
        /// Static, so every instance of the form shares these. Both listing methods pass them as
        /// the order key, which means they must be set before the form loads.
        /// </summary>
        public static string evrakSeri = "";
        public static string evrakSira = "";

        /// <summary>
        /// Detaylı listeleme için
        /// </summary>
        public bool partiLotaGoreListelensin = false;

        /// <summary>
        /// Depolar Arası Çıkış siparişleri listeleniyor mu?
        /// </summary>
        public bool depolarArasiSiparisListelensin = false;

        #endregion

        #region Private Veriler
        string secilenStokKodu = "";
        /// <summary>
        /// Filled from the first column, which holds the loop index i as text rather than a
        /// database id.
        /// </summary>
        string secilenSatirID = "0";
        string secilenSHID = "0";
        string secilenSatirNo = "0";
        string secilenMiktar = "0";

        string secilenPartiKodu = "";
        string secilenLotNo = "0";
        string secilenSeriNumarasi = "";
        #endregion
        #endregion

        /// <summary>
        /// The flags are only stored here. The list is first filled in Load, so their values at
        /// that moment decide the starting mode and query.
        /// </summary>
        public frmTerminalSiparisNerede(bool partiLotaGoreListele, bool depolarArasiSiparismi)
        {
            partiLotaGoreListelensin = partiLotaGoreListele;
            depolarArasiSiparisListelensin = depolarArasiSiparismi;
            InitializeComponent();
        }

        #region Formun Load ve Buton Click Olayları
        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmTerminalSiparisNerede_Load(object sender, EventArgs e)
        {
            // When the connection test fails the form closes without assigning the Url or querying
            // anything.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                // This has to come before either listing call, because both go through ws.
                ws.Url = frmTerminalGiris.WebServisUrl;

                if (partiLotaGoreListelensin)
                {
                    chkPartiLotaGore.Checked = true;
                    chkPartiLotaGore.Text = "Parti Lot Detaylı";
                }
                else
                {
                    chkPartiLotaGore.Checked = false;
                    chkPartiLotaGore.Text = "Renk Beden Detaylı";
                }
                if (partiLotaGoreListelensin)
                {
                    RaftaNeredeDetayListelePartiLot();
                }
                else
                {
                    RaftaNeredeDetayListele();
                }
            }
        }
        #endregion

        #region Metodlar
        /// <summary>
        /// Fills the size-detail view from SiparisNerede. The first column is the loop index, so
        /// deleted rows leave gaps: if row 1 is deleted the items read 0, 2, 3. The Barkod column
        /// costs one extra service call per row, so n rows make n+1 calls in all.
        /// </summary>
        private void RaftaNeredeDetayListele()
        {
            DataSet ds = new DataSet();
            ds = ws.SiparisNerede(evrakSeri, evrakSira);
            DataTable dt = ds.Tables[0];
            lvListeAdresRAF.Items.Clear();
            if (dt == null) return;
            // The parti/lot view renames these headers, so they are set back here each time.
            columnHeaderBeden.Text = "Beden";
            columnHeaderBedenNumarasi.Text = "Beden No";
            columnHeaderBarkod.Text = "Barkod";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(i.ToString());
                    item.SubItems.Add(row["STOKKODU"].ToString());
                    item.SubItems.Add(row["STOKADI"].ToString());
                    item.SubItems.Add(row["SIPMIKTAR"].ToString());
                    item.SubItems.Add(row["BEDENKODU"].ToString());
                    item.SubItems.Add(row["BEDENNUMARASI"].ToString()); 
                    item.SubItems.Add(row["ADRESKODU"].ToString());
                    item.SubItems.Add(row["ADRESTEKIMIKTAR"].ToString());
                    
                    // The barcode is looked up from the stock code and size number, not taken from
                    // the result table.
                    item.SubItems.Add(ws.stokBarkodNeBedenNumarasi(row["STOKKODU"].ToString(), row["BEDENNUMARASI"].ToString()));
                    lvListeAdresRAF.Items.Add(item);
                }
            }

        }

        /// <summary>
        /// Fills the parti/lot view. depolarArasiSiparisListelensin chooses between the sales-order
        /// and the depot-transfer lot query.
        /// </summary>
        private void RaftaNeredeDetayListelePartiLot()
        {
            DataSet ds = new DataSet();
            if (!depolarArasiSiparisListelensin)
            {
                ds = ws.SiparisNeredePartiLot(evrakSeri, evrakSira);
            }

            else

            {
                ds = ws.DepoSiparisNeredePartiLot(evrakSeri, evrakSira);
            }

            // The table comes from the lot query's DataSet. It is read again if the
            // tracking-free query runs below.
            DataTable dt = ds.Tables[0];

            // Only non-depot orders fall back to the tracking-free query when the lot query
            // returns no rows. A depot order with no rows just shows an empty list.
            if (!depolarArasiSiparisListelensin)
            {
                if (dt.Rows.Count == 0)
                {
                    ds = ws.SiparisNeredeTakipDetaysiz(evrakSeri, evrakSira);
                    dt = ds.Tables[0];
                }
            }
            lvListeAdresRAF.Items.Clear();
            if (dt == null) return;
            // The size columns are reused: Beden shows PARTIKODU, BdnNo shows LOTNO and Barkod
            // shows SKT. Whichever table is used must have all of these column names, because the
            // DataRow name indexer throws when a column is missing.
            columnHeaderBeden.Text = "Parti";
            columnHeaderBedenNumarasi.Text = "Lot";
            columnHeaderBarkod.Text = "SKT";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(i.ToString());
                    item.SubItems.Add(row["STOKKODU"].ToString());
                    item.SubItems.Add(row["STOKADI"].ToString());
                    item.SubItems.Add(row["SIPMIKTAR"].ToString());
                    item.SubItems.Add(row["PARTIKODU"].ToString());
                    item.SubItems.Add(row["LOTNO"].ToString()); 
                    item.SubItems.Add(row["ADRESKODU"].ToString());
                    item.SubItems.Add(row["ADRESTEKIMIKTAR"].ToString());

                    item.SubItems.Add(row["SKT"].ToString());
                    lvListeAdresRAF.Items.Add(item);
                }
            }

        }
        #endregion

        #region ListView
        /// <summary>
        /// Takes the first selected item in index order. If nothing is selected, for example when
        /// the event fires on a deselect, the fields keep their earlier values. Subitem 0 is the
        /// row index, 1 the stock code and 3 the order quantity.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeAdresRAF.Items.Count; i++)
            {
                if (lvListeAdresRAF.Items[i].Selected)
                {
                    secilenSatirID = lvListeAdresRAF.Items[i].SubItems[0].Text;
                    secilenStokKodu = lvListeAdresRAF.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeAdresRAF.Items[i].SubItems[3].Text;
                    break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Each toggle updates the flag and label, then queries the service again and rebuilds the
        /// list in the new mode rather than reusing the loaded rows.
        /// </summary>
        private void chkPartiLotaGore_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkPartiLotaGore.Checked)
            {
                chkPartiLotaGore.Text = "Parti Lot Detaylı";
                partiLotaGoreListelensin = true;
            }
            else
            {
                chkPartiLotaGore.Text = "Renk Beden Detaylı";
                partiLotaGoreListelensin = false;
            }
            if (partiLotaGoreListelensin)
            {
                RaftaNeredeDetayListelePartiLot();
            }
            else
            {
                RaftaNeredeDetayListele();
            }
        }


    }
}
