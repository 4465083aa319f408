/*
 * Searches the STOKLAR table by sto_kod or sto_isim and writes the chosen sto_kod into the TextBox
 * passed to the constructor. On load the code box is seeded from the static aranacakKelime and a
 * search runs. Enter in either box runs mikroStokBul again, which refills lvListe. A double-click,
 * or Enter on a selected row, writes back the first column, clears aranacakKelime and closes the
 * form.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Management;
using DevExpress.XtraEditors;
using System.Data.SqlClient;



namespace WS
{
    public partial class frmRehberStok : Form
    {
        /// <summary>
        /// This field is static, so every instance shares it, and it must be set before the form
        /// loads for the first search to use it.
        /// </summary>
        public static string aranacakKelime = "";

        Form donusFormu;
        TextBox donusTextBox;

        public frmRehberStok(Form hangiForm, TextBox hangiTextBox)
        {
            donusFormu = hangiForm;
            donusTextBox = hangiTextBox;

            InitializeComponent();
        }

        private void frmRehberStok_Load(object sender, EventArgs e)
        {
            txtStokKodu.Text = aranacakKelime;
            mikroStokBul("0", txtStokKodu.Text);
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                mikroStokBul("0", txtStokKodu.Text);
            }
        }

        private void txtStokAdi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                mikroStokBul("1", txtStokAdi.Text);
            }
        }

        private void mikroStokBul(string tip, string deger)
        {
            // The search is skipped only when both boxes are empty. If the name box is empty but
            // the code box is not, Enter in the name box searches with "%%", which matches every
            // row with a non-null sto_isim.
            if (txtStokKodu.Text == "" && txtStokAdi.Text == "") return;

            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);

            try
            {
                baglanti.Open();

                string sorgu = "";

                // Input containing * is used as the pattern itself, so "AB*" becomes "AB%", a
                // prefix match. Input without * is wrapped, so "AB" becomes "%AB%" and matches
                // anywhere.
                if (deger.Contains("*"))
                {
                    deger = deger.Replace("*", "%");
                }
                else
                {
                    deger = "%" + deger + "%";
                }




                if (tip == "0")//Stok kodu arama
                {
                    sorgu = "SELECT sto_kod,sto_isim FROM STOKLAR where sto_kod like @deger";
                }
                else //stok isim arama
                {
                    sorgu = "SELECT sto_kod,sto_isim FROM STOKLAR where sto_isim like @deger";
                }

                SqlCommand komut = new SqlCommand(sorgu, baglanti);
                komut.Parameters.AddWithValue("@deger", deger);

                SqlDataReader dr = komut.ExecuteReader();

                // The list is cleared only after the query succeeds, so when opening the
                // connection or running the query fails, the earlier results stay on screen.
                lvListe.Items.Clear();
                while (dr.Read())
                {
                    ListViewItem lvItem = new ListViewItem();
                    lvItem.Text = dr["sto_kod"].ToString();
                    lvItem.SubItems.Add(dr["sto_isim"].ToString());
                    lvListe.Items.Add(lvItem);
                }
                dr.Close();
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
        }

        private void lvListe_DoubleClick(object sender, EventArgs e)
        {
            if (lvListe.SelectedItems.Count > 0)
            {
                donusTextBox.Text = lvListe.SelectedItems[0].SubItems[0].Text;
                aranacakKelime = "";
                this.Close();
            }
        }

        private void lvListe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (lvListe.SelectedItems.Count > 0)
                {
                    donusTextBox.Text = lvListe.SelectedItems[0].SubItems[0].Text;
                    aranacakKelime = "";
                    this.Close();
                }

            }
        }
    }
}
