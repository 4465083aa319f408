/*
 * Customer lookup dialog: the user searches CARI_HESAPLAR by code or by title, matches fill the
 * list, and picking a row writes its cari_kod into the caller's text box and closes the dialog. A
 * preset term in aranacakKelime runs a title search as soon as the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace WS
{
    public class frmRehberMusteri : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance; any non-empty value runs a title search on
        /// load, and it is not cleared here, so it stays in force for later instances.
        /// </summary>
        public static string aranacakKelime = "";
        private Form donusFormu = null;
        /// <summary>
        /// The text box that receives the chosen customer code; it must be non-null before any row
        /// is picked.
        /// </summary>
        private TextBox donusTextBox = null;
        private Label label1;
        private TextBox txtCariKodu;
        private TextBox txtCariUnvan;
        private Label label2;
        private ListView lvListe;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private System.ComponentModel.IContainer components = null;

        public frmRehberMusteri(Form hangiForm,TextBox hangiTextBox)
        {
            donusFormu = hangiForm;
            donusTextBox = hangiTextBox;
            InitializeComponent();
        }

        private void frmRehberMusteri_Load(object sender, EventArgs e)
        {
            if (aranacakKelime != "")
            {
                mikroCariBul("1", aranacakKelime);
            }
        }

        /// <summary>
        /// Wired to txtCariKodu; Enter searches by customer code.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                mikroCariBul("0", txtCariKodu.Text);
            }
        }

        /// <summary>
        /// Wired to txtCariUnvan; Enter searches by customer title.
        /// </summary>
        private void txtStokAdi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                mikroCariBul("1", txtCariUnvan.Text);
            }
        }

        /// <summary>
        /// tip "0" searches cari_kod and any other value searches cari_unvan1.
        /// </summary>
        private void mikroCariBul(string tip, string deger)
        {
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string strSql = "";
                // A term containing "*" is used as a pattern with "*" as the wildcard, e.g. "AB*"
                // becomes "AB%" and matches codes starting with AB; otherwise the term is wrapped,
                // so "AB" becomes "%AB%" and an empty term matches every non-null value.
                if (deger.Contains("*") == true)
                {
                    deger = deger.Replace("*", "%");
                }
                else
                {
                    deger = "%" + deger + "%";
                }
                if (tip=="0")
                {
                    strSql = "SELECT cari_kod,cari_unvan1 FROM CARI_HESAPLAR where cari_kod like @deger";
                }
                else
                {
                    strSql = "SELECT cari_kod,cari_unvan1 FROM CARI_HESAPLAR where cari_unvan1 like @deger";
                }
                SqlCommand cmd = new SqlCommand(strSql, conn);
                // The term goes in as a parameter, so quotes in it do not change the SQL text.
                cmd.Parameters.AddWithValue("@deger", deger);
                SqlDataReader dr = cmd.ExecuteReader();
                // The list is cleared only after the query has run, so on an error the earlier
                // results remain on screen.
                lvListe.Items.Clear();
                while (dr.Read())
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = dr["cari_kod"].ToString();
                    item.SubItems.Add(dr["cari_unvan1"].ToString());
                    lvListe.Items.Add(item);
                }

                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
        }

        private void lvListe_DoubleClick(object sender, EventArgs e)
        {
            if (lvListe.SelectedItems.Count > 0)
            {
                donusTextBox.Text = lvListe.SelectedItems[0].SubItems[0].Text;
                this.Close();
            }
        }

        /// <summary>
        /// Fires when the list gets focus, so tabbing into it with a row already selected picks
        /// that row at once.
        /// </summary>
        private void lvListe_Enter(object sender, EventArgs e)
        {
            if (lvListe.SelectedItems.Count > 0)
            {
                donusTextBox.Text = lvListe.SelectedItems[0].SubItems[0].Text;
                this.Close();
            }
        }

        private void lvListe_Click(object sender, EventArgs e)
        {
            if (lvListe.SelectedItems.Count > 0)
            {
                donusTextBox.Text = lvListe.SelectedItems[0].SubItems[0].Text;
                this.Close();
            }
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.txtCariKodu = new System.Windows.Forms.TextBox();
            this.txtCariUnvan = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lvListe = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 11);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cari Kodu:";
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.Location = new System.Drawing.Point(104, 7);
            this.txtCariKodu.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new System.Drawing.Size(255, 22);
            this.txtCariKodu.TabIndex = 1;
            this.txtCariKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // txtCariUnvan
            // 
            this.txtCariUnvan.Location = new System.Drawing.Point(104, 39);
            this.txtCariUnvan.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCariUnvan.Name = "txtCariUnvan";
            this.txtCariUnvan.Size = new System.Drawing.Size(255, 22);
            this.txtCariUnvan.TabIndex = 3;
            this.txtCariUnvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokAdi_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 43);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Cari Adı:";
            // 
            // lvListe
            // 
            this.lvListe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvListe.FullRowSelect = true;
            this.lvListe.GridLines = true;
            this.lvListe.Location = new System.Drawing.Point(20, 71);
            this.lvListe.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lvListe.Name = "lvListe";
            this.lvListe.Size = new System.Drawing.Size(1005, 432);
            this.lvListe.TabIndex = 4;
            this.lvListe.UseCompatibleStateImageBehavior = false;
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.Click += new System.EventHandler(this.lvListe_Click);
            this.lvListe.DoubleClick += new System.EventHandler(this.lvListe_DoubleClick);
            this.lvListe.Enter += new System.EventHandler(this.lvListe_Enter);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Cari Kodu";
            this.columnHeader1.Width = 178;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Cari Adı";
            this.columnHeader2.Width = 511;
            // 
            // frmRehberMusteri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1043, 519);
            this.Controls.Add(this.lvListe);
            this.Controls.Add(this.txtCariUnvan);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCariKodu);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmRehberMusteri";
            this.Text = "Cari Seçiniz";
            this.Load += new System.EventHandler(this.frmRehberMusteri_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
