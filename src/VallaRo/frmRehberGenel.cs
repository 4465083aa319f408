/*
 * Shows a lookup dialog that searches one database table and returns the chosen code to a caller's
 * text box. Before opening it, callers fill the static fields: the table, its code and description
 * columns, an optional extra WHERE fragment and an optional starting search term. AraBul builds a
 * LIKE query from those settings, fills the two-column list, and a click, double-click or Enter on
 * a row writes that row's code into the caller's text box and closes the form. Closing resets the
 * table, column and extra-condition fields, but not aranacakKelime.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VallaRo
{
    public partial class frmRehberGenel : Form
    {
        public static string aranacakKelime = "";
        /// <summary>
        /// sqlWhereEkJoin is appended right after the LIKE condition, so it must begin with its own
        /// connector, for example " AND ...".
        /// </summary>
        public static string kolon1="", kolon2="", tabloAdi="", sqlWhereEkJoin="";
        Form donusFormu;
        TextBox donusTextBox;

        public frmRehberGenel(Form hangiForm, TextBox hangiTextBox)
        {
            donusFormu = hangiForm;
            donusTextBox = hangiTextBox;
            InitializeComponent();
        }

        private void frmRehberGenel_Load(object sender, EventArgs e)
        {
            // A preset term fills the code box and runs a code search at once, as if Enter had
            // been pressed there.
            if (aranacakKelime != "")
            {
                txtKodArama.Text = aranacakKelime;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }

            // The date picker and checkbox apply only to ISEMIRLERI; calling the ValueChanged
            // handler runs a search with the current date filter.
            if (tabloAdi == "ISEMIRLERI")
            {
                dateTimePicker1.Visible = true;
                dateTimePicker1_ValueChanged(sender, e);
            }
            else
            {
                chkTarih.Visible = false;
                dateTimePicker1.Visible = false;
            }
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AraBul("0", txtKodArama.Text);
            }
        }

        private void txtStokAdi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AraBul("1", txtAciklamaArama.Text);
            }

        }

        /// <summary>
        /// tip "0" searches kolon1 (code); any other value searches kolon2 (description).
        /// </summary>
        private void AraBul(string tip, string deger)
        {
            SqlConnection baglan = new SqlConnection(frmGiris.connString);
            try
            {
                baglan.Open();
                string sorgu="";
                // A term with "*" is used as a pattern ("ab*" becomes "ab%"); otherwise it matches
                // anywhere ("ab" becomes "%ab%", and empty becomes "%%").
                if (deger.Contains("*"))
                {
                    deger = deger.Replace("*","%");
                }
                else
                {
                    deger = "%" + deger + "%";
                }
                string filtER = "";
                if (tabloAdi == "ISEMIRLERI")
                {
                    // While checked, only rows whose plan start date equals the picked day at
                    // midnight are listed.
                    if (chkTarih.Checked == true) { filtER = " AND is_Emri_PlanBaslamaTarihi='" + String.Format("{0:yyyy-MM-dd 00:00:00}", dateTimePicker1.Value) + "'"; }
                }
                
                if (tip == "0")
                {

                    sorgu = "SELECT " + kolon1 + "," + kolon2 + " FROM " + tabloAdi + " where " + kolon1 + " like @deger" + sqlWhereEkJoin + filtER;
                }
                else
                {
                    sorgu = "SELECT " + kolon1 + "," + kolon2 + " FROM " + tabloAdi + " where " + kolon2 + " like @deger" + sqlWhereEkJoin + filtER;
                }

                SqlCommand komut = new SqlCommand(sorgu, baglan);
                komut.Parameters.AddWithValue("@deger", deger);
                SqlDataReader oku = komut.ExecuteReader();
                // Old results are cleared only after the query has run, so a failed query leaves
                // the previous list in place.
                lvListe.Items.Clear();
                while (oku.Read())
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = oku[kolon1].ToString();
                    item.SubItems.Add(oku[kolon2].ToString());
                    lvListe.Items.Add(item);
                }
                oku.Close();
                baglan.Close();
                try
                {
                    lvListe.Focus();

                // The first hit is preselected so that Enter in the list returns it; with no hits,
                // focus goes to the description box for another try.
                if (lvListe.Items.Count > 0)
                {
                    lvListe.Items[0].Selected = true;
                    lvListe.Focus();
                }
                else
                {
                    txtAciklamaArama.Focus();
                }
            }
            catch
            {
                MessageBox.Show("Kayıt Bulunamadı!!!");
                txtAciklamaArama.Focus();
            }
              
            }
            catch (Exception ex)
            {
                // Any open or query error closes the connection and shows the exception message.
                baglan.Close();
                MessageBox.Show(ex.Message);
            }
        }

        private void lvListe_DoubleClick(object sender, EventArgs e)
        {
            if (lvListe.SelectedItems.Count > 0)
            {
                try
                {
                    // Only the first column, the kolon1 value, is returned to the caller.
                    donusTextBox.Text = lvListe.SelectedItems[0].SubItems[0].Text;
                }
                catch { }
                this.Close();
            }
        }

        /// <summary>
        /// With KeyPreview on, this runs before the focused control's own handler: Escape closes,
        /// and Enter also queues a Tab to move focus onward.
        /// </summary>
        private void frmRehberGenel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                    SendKeys.Send("{TAB}");
            }
            
        }

        private void lvListe_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        private void lvListe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    donusTextBox.Text = lvListe.SelectedItems[0].SubItems[0].Text;
                }
                catch { }
                this.Close();
            }
        }

        private void frmRehberGenel_FormClosed(object sender, FormClosedEventArgs e)
        {
            sqlWhereEkJoin="";
            kolon1 = "";
            kolon2 = "";
            tabloAdi = "";
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            AraBul("0", txtKodArama.Text);
        }

        /// <summary>
        /// Toggling the date filter reruns the code search.
        /// </summary>
        private void chkTarih_CheckedChanged(object sender, EventArgs e)
        {
            AraBul("0", txtKodArama.Text);
        }

        private void lvListe_Click(object sender, EventArgs e)
        {
            // A click closes the form even with no row selected; the index error is swallowed and
            // the text box is left unchanged.
            try
            {
                donusTextBox.Text = lvListe.SelectedItems[0].SubItems[0].Text;
            }
            catch { }
            this.Close();
        }

      
    }
}
