/*
 * A Windows Forms screen that lists shipments for the user's default warehouse on the picked date
 * and sends a shipment label print request through the `WSOtomasyon.WebService` proxy. On Load the
 * proxy URL is taken from `frmTerminalGiris`, and then the shipment list, label templates and
 * printers are filled. Changing the date reloads the list. Picking a row copies its series and
 * sequence into the text boxes. The print button checks the inputs, asks the service for the order
 * series and sequence behind that document, and then calls `SevkiyatEtiketiKaydet` with the chosen
 * template, printer and quantity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public class frmTerminalSevkiyatEtiketi : Form
    {
        public frmTerminalSevkiyatEtiketi()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;
        

        protected override void Dispose(bool disposing)
        {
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
        /// /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalSevkiyatEtiketi));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dateTimePickerTarih = new System.Windows.Forms.DateTimePicker();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.txtEvrakSira = new WS.intTextBox();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lvListeSevkiyat = new System.Windows.Forms.ListView();
            this.columnHeaderEvrakSeri = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEvrakSira = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUnvan = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderKalemSayisi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBelgeNo = new System.Windows.Forms.ColumnHeader();
            this.txtEtiketMiktari = new WS.intTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnYazdir = new System.Windows.Forms.Button();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKlavye2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gold;
            this.panel1.Controls.Add(this.dateTimePickerTarih);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.txtEvrakSira);
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(698, 91);
            this.panel1.TabIndex = 1;
            // 
            // dateTimePickerTarih
            // 
            this.dateTimePickerTarih.Location = new System.Drawing.Point(230, 44);
            this.dateTimePickerTarih.Name = "dateTimePickerTarih";
            this.dateTimePickerTarih.Size = new System.Drawing.Size(414, 35);
            this.dateTimePickerTarih.TabIndex = 8;
            this.dateTimePickerTarih.ValueChanged += new System.EventHandler(this.dateTimePickerTarih_ValueChanged);
            // 
            // pictureKlavye2
            // 
            this.pictureKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye2.Image")));
            this.pictureKlavye2.Location = new System.Drawing.Point(653, 4);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new System.Drawing.Size(42, 42);
            this.pictureKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.TabIndex = 9;
            this.pictureKlavye2.TabStop = false;
            this.pictureKlavye2.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.Location = new System.Drawing.Point(373, 3);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(271, 35);
            this.txtEvrakSira.TabIndex = 5;
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.Location = new System.Drawing.Point(230, 4);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(137, 35);
            this.txtEvrakSeri.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 38);
            this.label1.TabIndex = 10;
            this.label1.Text = "Fiş Seri && Sıra :";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Yellow;
            this.panel2.Controls.Add(this.lvListeSevkiyat);
            this.panel2.Controls.Add(this.txtEtiketMiktari);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.btnKapat);
            this.panel2.Controls.Add(this.btnYazdir);
            this.panel2.Controls.Add(this.cmbYazicilar);
            this.panel2.Controls.Add(this.cmbEtiketTipi);
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(3, 102);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(698, 947);
            this.panel2.TabIndex = 0;
            // 
            // lvListeSevkiyat
            // 
            this.lvListeSevkiyat.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderEvrakSeri,
            this.columnHeaderEvrakSira,
            this.columnHeaderUnvan,
            this.columnHeaderKalemSayisi,
            this.columnHeaderBelgeNo});
            this.lvListeSevkiyat.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lvListeSevkiyat.FullRowSelect = true;
            this.lvListeSevkiyat.GridLines = true;
            this.lvListeSevkiyat.Location = new System.Drawing.Point(9, 146);
            this.lvListeSevkiyat.Name = "lvListeSevkiyat";
            this.lvListeSevkiyat.Size = new System.Drawing.Size(680, 798);
            this.lvListeSevkiyat.TabIndex = 7;
            this.lvListeSevkiyat.UseCompatibleStateImageBehavior = false;
            this.lvListeSevkiyat.View = System.Windows.Forms.View.Details;
            this.lvListeSevkiyat.SelectedIndexChanged += new System.EventHandler(this.lvListeSevkiyat_SelectedIndexChanged);
            // 
            // columnHeaderEvrakSeri
            // 
            this.columnHeaderEvrakSeri.Text = "Seri";
            this.columnHeaderEvrakSeri.Width = 30;
            // 
            // columnHeaderEvrakSira
            // 
            this.columnHeaderEvrakSira.Text = "Sira";
            // 
            // columnHeaderUnvan
            // 
            this.columnHeaderUnvan.Text = "Ünvan";
            this.columnHeaderUnvan.Width = 100;
            // 
            // columnHeaderKalemSayisi
            // 
            this.columnHeaderKalemSayisi.Text = "Kalem";
            this.columnHeaderKalemSayisi.Width = 30;
            // 
            // columnHeaderBelgeNo
            // 
            this.columnHeaderBelgeNo.Text = "BelgeNo";
            this.columnHeaderBelgeNo.Width = 100;
            // 
            // txtEtiketMiktari
            // 
            this.txtEtiketMiktari.Location = new System.Drawing.Point(120, 19);
            this.txtEtiketMiktari.Name = "txtEtiketMiktari";
            this.txtEtiketMiktari.Size = new System.Drawing.Size(56, 35);
            this.txtEtiketMiktari.TabIndex = 6;
            this.txtEtiketMiktari.Text = "1";
            this.txtEtiketMiktari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 39);
            this.label4.TabIndex = 8;
            this.label4.Text = "Miktar";
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(491, 19);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(204, 34);
            this.btnKapat.TabIndex = 4;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnYazdir.Location = new System.Drawing.Point(182, 19);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(247, 35);
            this.btnYazdir.TabIndex = 3;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // cmbYazicilar
            // 
            this.cmbYazicilar.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbYazicilar.Location = new System.Drawing.Point(9, 103);
            this.cmbYazicilar.Name = "cmbYazicilar";
            this.cmbYazicilar.Size = new System.Drawing.Size(680, 37);
            this.cmbYazicilar.TabIndex = 2;
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEtiketTipi.Location = new System.Drawing.Point(9, 60);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.Size = new System.Drawing.Size(420, 37);
            this.cmbEtiketTipi.TabIndex = 1;
            // 
            // frmTerminalSevkiyatEtiketi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(704, 1061);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTerminalSevkiyatEtiketi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sevkiyat Etiketi";
            this.Load += new System.EventHandler(this.frmTerminalSevkiyatEtiketi_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKlavye2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panel1;
        private Panel panel2;
        private Label label1;
        private WS.intTextBox txtEvrakSira;
        private TextBox txtEvrakSeri;
        private ComboBox cmbEtiketTipi;
        private ComboBox cmbYazicilar;
        private Button btnKapat;
        private Button btnYazdir;
        private Label label4;
        private WS.intTextBox txtEtiketMiktari;
        private PictureBox pictureKlavye2;
        private ListView lvListeSevkiyat;
        private ColumnHeader columnHeaderEvrakSeri;
        private ColumnHeader columnHeaderEvrakSira;
        private ColumnHeader columnHeaderUnvan;
        private ColumnHeader columnHeaderKalemSayisi;
        private ColumnHeader columnHeaderBelgeNo;
        private DateTimePicker dateTimePickerTarih;
            
        /// <summary>
        /// One proxy instance serves the three loaders and the print handler, and its Url is
        /// assigned in Load before any of them calls it.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        private void frmTerminalSevkiyatEtiketi_Load(object sender, EventArgs e)
        {
            // Printing is allowed when either flag equals 1; any other value of both flags leaves
            // the button disabled.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnYazdir.Enabled = true;
            }
            else
            {
                btnYazdir.Enabled = false;
            }

            ws.Url = frmTerminalGiris.WebServisUrl;
            // Each loader clears and fills only its own control and catches its own errors, so one
            // failed service call does not stop the next from running.
            SevkiyatListesi();
            EtiketTipleri();
            Yazicilar();

        }

        /// <summary>
        /// Like the other two loaders, a service error here is caught and reported with a
        /// message instead of propagating out of Load or the date change handler.
        /// </summary>
        private void SevkiyatListesi()
        {
            DataSet ds = new DataSet();
            try
            {
                // The picker's one value is passed as both range bounds, so the list covers the
                // single date shown in the picker.
                ds = ws.SevkiyatListesi(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString(), dateTimePickerTarih.Value, dateTimePickerTarih.Value);

                DataTable dt = ds.Tables[0];
                // The list is cleared only after `Tables[0]` succeeds, so a result with no tables
                // throws first, is caught, and leaves the previous rows visible, while a null
                // table leaves the list empty.
                lvListeSevkiyat.Items.Clear();
                if (dt == null) return;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    // Reading fields of a row in the Deleted state throws, so such rows are
                    // skipped.
                    if (dr.RowState == DataRowState.Deleted) continue;

                    // Sub-item order follows the five column headers, and the selection handler
                    // relies on series at index 0 and sequence at index 1.
                    ListViewItem it = new ListViewItem(dr["EvrakSeri"].ToString());
                    it.SubItems.Add(dr["EvrakSira"].ToString());
                    it.SubItems.Add(dr["Unvan"].ToString());
                    it.SubItems.Add(dr["KalemSayisi"].ToString());
                    it.SubItems.Add(dr["BelgeNo"].ToString());
                    lvListeSevkiyat.Items.Add(it);
                }
            }
            catch
            {
                MessageBox.Show("Sevkiyat Listesi Listelenemedi");
            }
        }

        private void EtiketTipleri()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = ws.SablonlarTipineGore("SEVKIYAT");
                DataTable dt = ds.Tables[0];

                cmbEtiketTipi.Items.Clear();

                // The built-in entry is added before the null check and before the template rows,
                // so it stays first and is present even when the table is null; in that case the
                // early return skips the default selection, and printing then stops at the
                // template check.
                if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
                {
                    cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
                }

                if (dt == null) return;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState == DataRowState.Deleted) continue;

                    // The extension is cut from the file name, so a template stored as "A.repx"
                    // shows and is sent to the service as "A".
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx",""));
                }

                if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;
            }
            catch
            {
                MessageBox.Show("SablonlarTipineGore Listelenemedi: Tipi:SEVKIYAT");
            }
        }

        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = ws.YazicilariListele(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString(), "SEVKIYAT");
                DataTable dt = ds.Tables[0];

                cmbYazicilar.Items.Clear();

                if (dt == null) return;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState == DataRowState.Deleted) continue;

                    cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                }
                
                // The first printer is preselected, and the loop below replaces it only on an
                // exact text match with the user's default printer, so without a match index 0
                // stays selected.
                if (cmbYazicilar.Items.Count > 0) cmbYazicilar.SelectedIndex = 0;

                if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici != "")
                {
                    for (int i = 0; i < cmbYazicilar.Items.Count; i++)
                    {
                        if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici == cmbYazicilar.Items[i].ToString())
                        {
                            cmbYazicilar.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Yazılar Listelenemedi");
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            // The checks run in this order and stop at the first failure by focusing that control,
            // without showing any message.
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus(); return;
            }
            else if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.SelectAll();
                txtEvrakSira.Focus(); return;
            }
            else if (txtEtiketMiktari.Text == "")
            {
                txtEtiketMiktari.SelectAll();
                txtEtiketMiktari.Focus(); return;
            }
            else if (cmbYazicilar.SelectedIndex < 0)
            {
                cmbYazicilar.Focus(); return;
            }
            else if (cmbEtiketTipi.SelectedIndex < 0)
            {
                cmbEtiketTipi.Focus(); return;
            }
            // Every check above only rejects empty text, so a non-numeric quantity makes
            // int.Parse throw here, and no try block catches it.
            int miktar = int.Parse(txtEtiketMiktari.Text);
            // Both lookups take the same series, sequence and warehouse, but only the returned
            // sequence is validated; the series string is passed on as returned.
            string siparisSeri = ws.IrsaliyeninSiparisSerisi(txtEvrakSeri.Text, txtEvrakSira.Text, frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString());
            string siparisSira = ws.IrsaliyeninSiparisSirasi(txtEvrakSeri.Text, txtEvrakSira.Text, frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString());
            int siparisSiraNo;
            // If the sequence text is not an integer, for example an empty string, the request is
            // abandoned with the same failure message that a false result from the save call
            // shows.
            if (!int.TryParse(siparisSira, out siparisSiraNo))
            {
                MessageBox.Show("İşlem Başarısız!!!! Bilgilieri kontrol ediniz.");
                return;
            }

            // The selected items are read by index, which the earlier checks guarantee is not
            // negative.
            string yazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
            string etiketTipi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();

            // The save call's boolean result alone decides which message the user sees.
            if (ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, siparisSeri, siparisSiraNo, DateTime.Today, DateTime.Today,  DateTime.Today, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 
                                         1, etiketTipi, yazici, miktar))
            {
                MessageBox.Show("Yazıcıya Gönderildi");
            }
            else
            {
                MessageBox.Show("İşlem Başarısız!!!! Bilgilieri kontrol ediniz.");
            }
        }

        private void pictureKlavye_Click(object sender, EventArgs e)
        {
        }

        private void lvListeSevkiyat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first selected item is used; when the event fires because the selection was
            // cleared, no item is selected and the text boxes keep their values.
            for (int i = 0; i < lvListeSevkiyat.Items.Count; i++)
            {
                if (lvListeSevkiyat.Items[i].Selected)
                {
                    txtEvrakSeri.Text = lvListeSevkiyat.Items[i].SubItems[0].Text;
                    txtEvrakSira.Text = lvListeSevkiyat.Items[i].SubItems[1].Text;
                    return;
                }
            }
        }

        private void dateTimePickerTarih_ValueChanged(object sender, EventArgs e)
        {
            // Only the list is reloaded for the new date, and the series and sequence boxes keep
            // whatever was copied from a row of the earlier list.
            SevkiyatListesi();
        }
    }

    
}
