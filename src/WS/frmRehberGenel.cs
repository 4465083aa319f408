/*
 * Shows a lookup dialog that searches a database table named in static fields, lists matching rows
 * in lvListe, and writes the chosen row back into the caller's text boxes. Callers set tabloAdi,
 * kolon1, kolon2, an optional kolon3, sqlWhereEkJoin and aranacakKelime before showing the form,
 * and pass the target boxes to the constructor. Enter in a search box, a date change or a toggle
 * of chkTarih runs AraBul, which builds the query and refills the list. A click, double-click or
 * Enter on a row copies its cells and closes the form, and closing clears the table and column
 * fields.
 */
using System;
using System.Windows.Forms;
using WS;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;

namespace WS
{
    public partial class frmRehberGenel : System.Windows.Forms.Form
    {
        /// <summary>
        /// FormClosed does not reset this field, so a word set once is searched again each time the
        /// form opens.
        /// </summary>
        public static string aranacakKelime = "";
        public static string kolon1 = "";
        public static string kolon2 = "";
        public static string kolon3 = "";
        /// <summary>
        /// The value "ISEMIRLERI" turns on the date controls in Load and the date condition in
        /// AraBul.
        /// </summary>
        public static string tabloAdi = "";
        /// <summary>
        /// Appended right after the LIKE condition, so it must begin with its own connector, e.g. "
        /// AND Aktif=1".
        /// </summary>
        public static string sqlWhereEkJoin = "";

        System.Windows.Forms.Form donusFormu;
        /// <summary>
        /// Receive the first, second and third cells of the chosen row.
        /// </summary>
        System.Windows.Forms.TextBox donusTextBox;
        System.Windows.Forms.TextBox donusTextBox2;
        System.Windows.Forms.TextBox donusTextBox3;

        /// <summary>
        /// This overload leaves donusTextBox3 null, so a row's third cell can only be copied back
        /// with the four-box constructor.
        /// </summary>
        public frmRehberGenel(System.Windows.Forms.Form hangiForm, System.Windows.Forms.TextBox hangiTextBox,
            System.Windows.Forms.TextBox hangitextBox2)
        {
            donusFormu = hangiForm;
            donusTextBox = hangiTextBox;
            donusTextBox2 = hangitextBox2;
            InitializeComponent();
        }

        public frmRehberGenel(System.Windows.Forms.Form hangiForm, System.Windows.Forms.TextBox hangiTextBox,
           System.Windows.Forms.TextBox hangitextBox2, System.Windows.Forms.TextBox hangitextBox3)
        {
            donusFormu = hangiForm;
            donusTextBox = hangiTextBox;
            donusTextBox2 = hangitextBox2;
            donusTextBox3 = hangitextBox3;
            InitializeComponent();
        }

        /// <summary>
        /// Unchecking chkTarih raises CheckedChanged, which runs AraBul, and the explicit
        /// ValueChanged call runs it again. With a preset word, the list is therefore filled up to
        /// three times on load.
        /// </summary>
        private void frmRehberGenel_Load(object sender, EventArgs e)
        {
            if (aranacakKelime != "")
            {
                txtKodArama.Text = aranacakKelime;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
            if (tabloAdi == "ISEMIRLERI")
            {
                chkTarih.Checked = false;
                dateTimePicker1.Visible = true;
                dateTimePicker1_ValueChanged(sender, e);
            }
            else
            {
                chkTarih.Visible = false;
                dateTimePicker1.Visible = false;
            }
        }
        /// <summary>
        /// Tip "0" matches against kolon1; the description box uses "1" to match kolon2.
        /// </summary>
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
        /// Runs the search. tip picks the column matched with LIKE, and deger is the user's text.
        /// </summary>
        private void AraBul(string tip, string deger)
        {
            SqlConnection cnn = new SqlConnection(frmServerGiris.connString);

            try
            {

                cnn.Open();

                string sql = "";

                // A typed * becomes the SQL wildcard, giving "AB*" → "AB%" (prefix match). Text
                // without * is wrapped, giving "AB" → "%AB%" (contains).
                if (deger.Contains("*"))
                {
                    deger = deger.Replace("*", "%");
                }
                else
                {
                    deger = "%" + deger + "%";
                }

                string tarihSql = "";
                if (tabloAdi == "ISEMIRLERI")
                {
                    
                    // The condition compares with the picker's date part only, bound as @tarih.
                    if (chkTarih.Checked) { tarihSql = " AND is_Emri_PlanBaslamaTarihi=@tarih"; }
                    
                }
                

                if (tip == "0")
                {
                    // For example, kolon1 "Kod", kolon2 "Ad", tabloAdi "T" gives "SELECT Kod,Ad
                    // FROM T where Kod like @deger", followed by the extra and date conditions.
                    sql = "SELECT " + kolon1 + "," + kolon2 + " FROM " + tabloAdi + " where " + kolon1 + " like @deger" + sqlWhereEkJoin + tarihSql;
                    if (kolon3 != "")
                    {
                        sql = "SELECT " + kolon1 + "," + kolon2 + "," + kolon3 + " FROM " + tabloAdi + " where " + kolon1 + " like @deger" + sqlWhereEkJoin + tarihSql;
                    }
                }
                else
                {
                    sql = "SELECT " + kolon1 + "," + kolon2 + " FROM " + tabloAdi + " where " + kolon2 + " like @deger" + sqlWhereEkJoin + tarihSql;
                    if (kolon3 != "")
                    {
                        sql = "SELECT " + kolon1 + "," + kolon2 + "," + kolon3 + " FROM " + tabloAdi + " where " + kolon2 + " like @deger" + sqlWhereEkJoin + tarihSql;
                    }
                }

                SqlCommand cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@deger", deger);
                if (tarihSql != "") cmd.Parameters.AddWithValue("@tarih", dateTimePicker1.Value.Date);

                SqlDataReader oku;

                oku = cmd.ExecuteReader();

                // Old rows are cleared only once the query has run, so a failed query keeps the
                // previous list.
                lvListe.Items.Clear();

                while (oku.Read())
                {
                    ListViewItem eleman = new ListViewItem();

                    eleman.Text = oku[kolon1].ToString();
                    eleman.SubItems.Add(oku[kolon2].ToString());
                    // The third cell exists only when kolon3 is set, matching the copy-back
                    // handlers' index 2.
                    if (kolon3 != "") eleman.SubItems.Add(oku[kolon3].ToString());

                    lvListe.Items.Add(eleman);
                }

                oku.Close();
                cnn.Close();

                try
                {
                    lvListe.Focus();
                    // Selecting the first row lets Enter in the list pick it at once. An empty
                    // result moves focus to the description box.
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
                // A failure closes the connection and shows the exception text.
                cnn.Close();
                MessageBox.Show(ex.Message);
            }
        }

        private void lvListe_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on empty space does nothing. The empty catch hides a missing cell or
            // target box.
            if (lvListe.SelectedItems.Count > 0)
            {
                try
                {
                    donusTextBox.Text = lvListe.SelectedItems[0].SubItems[0].Text;
                    if (kolon2 != "") donusTextBox2.Text = lvListe.SelectedItems[0].SubItems[1].Text;
                    if (kolon3 != "") donusTextBox3.Text = lvListe.SelectedItems[0].SubItems[2].Text;
                }
                catch
                {
                }

                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview is on, so this runs before the focused control's own KeyDown. Enter becomes
        /// Tab to move focus.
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
            // Unlike DoubleClick, this path indexes SelectedItems[0] without a count check, so
            // with no selection the catch swallows the error and the form still closes.
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    donusTextBox.Text = lvListe.SelectedItems[0].SubItems[0].Text;
                    if (kolon2 != "") donusTextBox2.Text = lvListe.SelectedItems[0].SubItems[1].Text;
                    if (kolon3 != "") donusTextBox3.Text = lvListe.SelectedItems[0].SubItems[2].Text;
                }
                catch
                {
                }
                this.Close();
            }
        }

        private void frmRehberGenel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // aranacakKelime is not reset here.
            sqlWhereEkJoin = "";
            kolon1 = "";
            kolon2 = "";
            kolon3 = "";
            tabloAdi = "";
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Both date controls rerun the code-column search with the current code text.
            AraBul("0", txtKodArama.Text);
        }

        private void chkTarih_CheckedChanged(object sender, EventArgs e)
        {
            AraBul("0", txtKodArama.Text);
        }

        private void lvListe_Click(object sender, EventArgs e)
        {
            //lvListe tıklandığı anda ilgili textboxlara yerleştirme
            //try catch kullanılmasının sebebi boş bir alan tıklandığında hata almaması için bu kod yazıldı.
            try
            {
                // A single click already copies the row and closes, so this path acts before a
                // double-click completes.
                donusTextBox.Text = lvListe.SelectedItems[0].SubItems[0].Text;
                if (kolon2 != "") donusTextBox2.Text = lvListe.SelectedItems[0].SubItems[1].Text;
                if (kolon3 != "") donusTextBox3.Text = lvListe.SelectedItems[0].SubItems[2].Text;
            }
            catch
            {
            }
            // Close runs even when the click hit no row.
            this.Close();
        }
    }
}
