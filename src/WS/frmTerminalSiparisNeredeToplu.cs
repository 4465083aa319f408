/*
 * Lists where the items of a batch of orders can be found, taken from the web service. On load the
 * form tests the service connection, sets the client's Url, then fills the list from the DataSet
 * that SiparisNeredeToplu returns for evrakListesi. Picking a row copies its index, stock code and
 * order quantity into the selection fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WS.WSOtomasyon;

namespace WS
{
    public class frmTerminalSiparisNeredeToplu : Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView lvListeAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderSipMiktar;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.ColumnHeader columnHeaderAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderAdrestekiMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderEvrakNo;
        private System.Windows.Forms.ColumnHeader columnHeaderMusteriKodu;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalSiparisNeredeToplu));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.lvListeAdres = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSipMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdrestekiMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEvrakNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMusteriKodu = new System.Windows.Forms.ColumnHeader();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKapat)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(128, 192, 255);
            this.panel1.Controls.Add(this.lvListeAdres);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(704, 1061);
            this.panel1.TabIndex = 0;
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(669, 3);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.TabIndex = 0;
            this.pictureKapat.TabStop = false;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // lvListeAdres
            // 
            this.lvListeAdres.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderID,
            this.columnHeaderStokKodu,
            this.columnHeaderAdi,
            this.columnHeaderSipMiktar,
            this.columnHeaderAdres,
            this.columnHeaderAdrestekiMiktar,
            this.columnHeaderEvrakNo,
            this.columnHeaderMusteriKodu});
            this.lvListeAdres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvListeAdres.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lvListeAdres.FullRowSelect = true;
            this.lvListeAdres.GridLines = true;
            this.lvListeAdres.Location = new System.Drawing.Point(0, 0);
            this.lvListeAdres.Name = "lvListeAdres";
            this.lvListeAdres.Size = new System.Drawing.Size(704, 1061);
            this.lvListeAdres.TabIndex = 0;
            this.lvListeAdres.UseCompatibleStateImageBehavior = false;
            this.lvListeAdres.View = System.Windows.Forms.View.Details;
            this.lvListeAdres.SelectedIndexChanged += new System.EventHandler(this.lvListeAdres_SelectedIndexChanged);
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
            this.columnHeaderAdi.Width = 200;
            // 
            // columnHeaderSipMiktar
            // 
            this.columnHeaderSipMiktar.Text = "SipMiktar";
            this.columnHeaderSipMiktar.Width = 103;
            // 
            // columnHeaderAdres
            // 
            this.columnHeaderAdres.Text = "Adres";
            this.columnHeaderAdres.Width = 92;
            // 
            // columnHeaderAdrestekiMiktar
            // 
            this.columnHeaderAdrestekiMiktar.Text = "Adr.Mik";
            // 
            // columnHeaderEvrakNo
            // 
            this.columnHeaderEvrakNo.Text = "No";
            this.columnHeaderEvrakNo.Width = 78;
            // 
            // columnHeaderMusteriKodu
            // 
            this.columnHeaderMusteriKodu.Text = "Müşteri";
            this.columnHeaderMusteriKodu.Width = 256;
            // 
            // frmTerminalSiparisNeredeToplu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(704, 1061);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTerminalSiparisNeredeToplu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sipariş Nerede";
            this.Load += new System.EventHandler(this.frmTerminalSiparisNeredeToplu_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureKapat)).EndInit();
            this.ResumeLayout(false);
        }

        public frmTerminalSiparisNeredeToplu()
        {
            InitializeComponent();
        }
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        string secilenStokKodu = "";
        string secilenSatirID = "0";
        string secilenSHID = "0";
        string secilenSatirNo = "0";
        string secilenMiktar = "0";
        string secilenPartiKodu = "";
        string secilenLotNo = "0";
        string secilenSeriNumarasi = "";
        /// <summary>
        /// Static, so every instance of this form shares it. Its value when the form loads is the
        /// only input to the query.
        /// </summary>
        public static string evrakListesi = "";
        #region Yardimci Islemler
        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void frmTerminalSiparisNeredeToplu_Load(object sender, EventArgs e)
        {
            // On a failed test the form is closed and the return stops the listing from running.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            // This must run before DetayListele so that the query goes to the address in
            // frmTerminalGiris.WebServisUrl.
            ws.Url = frmTerminalGiris.WebServisUrl;
           
            DetayListele();
        }

        private void DetayListele()
        {
            DataSet ds = new DataSet();
            ds = ws.SiparisNeredeToplu(evrakListesi);
            DataTable dt = ds.Tables[0];

            // The list is cleared before the null check, so an empty result leaves the list empty
            // instead of showing old rows.
            lvListeAdres.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                // Reading columns of a Deleted row would throw DeletedRowInaccessibleException, so
                // such rows are skipped.
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                // The item text is the loop index, not a key. Skipped rows leave gaps: if row 1 is
                // deleted, rows 0 and 2 show as "0" and "2".
                ListViewItem lst = new ListViewItem(i.ToString());

                // The sub-items follow the column header order. Index 1 is the stock code, whose
                // column has zero width and so stays hidden.
                lst.SubItems.Add(dr["STOKKODU"].ToString());
                lst.SubItems.Add(dr["STOKADI"].ToString());
                lst.SubItems.Add(dr["SIPMIKTAR"].ToString());
                lst.SubItems.Add(dr["ADRESKODU"].ToString());
                lst.SubItems.Add(dr["ADRESTEKIMIKTAR"].ToString());
                lst.SubItems.Add(dr["EVRAKSIRA"].ToString());
                lst.SubItems.Add(dr["UNVAN"].ToString());
                lvListeAdres.Items.Add(lst);
            }
        }
        
        /// <summary>
        /// Only the first selected item is taken. When the selection is cleared, the fields keep
        /// their last values.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
            //seçilen index değerlerine ulatma
            for (int i = 0; i < lvListeAdres.Items.Count; i++)
                if (lvListeAdres.Items[i].Selected)
                {

                    secilenSatirID = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenStokKodu = lvListeAdres.Items[i].SubItems[1].Text;
                    // Index 3 is SIPMIKTAR, the order quantity, not the quantity at the address.
                    secilenMiktar = lvListeAdres.Items[i].SubItems[3].Text;

                    break;
                }
        }

        
    }
}
