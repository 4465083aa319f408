/*
 * Lets the user search a table by code or name through the web service and send the chosen row's
 * values back into the calling form's text boxes. Before the form is constructed, the caller sets
 * the static fields to give the table, columns, extra filter and labels. Load checks the
 * connection, points the service at the login form's URL and can start a search at once. The
 * search handlers build a LIKE query in AraBul and fill lvListe. Choosing a row copies its columns
 * into the saved text boxes and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace WS
{
    public partial class frmTerminalRehberGenel : Form
    {
        /// <summary>
        /// Its Url is only set in the Load handler, so queries made before Load would use the
        /// default address from the proxy.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// When this is non-empty, Load copies it into the name box and searches at once.
        /// </summary>
        public static string aranacakKelime = "";
        /// <summary>
        /// Each kolon value is put into the SELECT text as it stands and is also used as the
        /// DataRow column key, so it must match the name of a column in the result; kolon3 and
        /// kolon4 are optional and stay "" when unused.
        /// </summary>
        public static string kolon1 = "";
        public static string kolon2 = "";
        public static string kolon3 = "";
        public static string kolon4 = "";
        /// <summary>
        /// These statics are shared by every instance and keep their values between openings; only
        /// acilistaTumKayitlarGelsin is reset, when a row is chosen.
        /// </summary>
        public static string tabloAdi = "";
        /// <summary>
        /// This is appended right after the closing quote of the LIKE condition, so its text
        /// continues the WHERE clause.
        /// </summary>
        public static string sqlWhereEkJoin = "";
        public static string labelKoduNe = "Kodu:";
        public static string labelAdiNe = "Adı:";
        public static bool acilistaTumKayitlarGelsin = false;

        /// <summary>
        /// hangiTextBox receives column 1 of the chosen row and the other three boxes receive
        /// columns 2 to 4; each of those three may be null to skip it.
        /// </summary>
        public frmTerminalRehberGenel(Form hangiForm, TextBox hangiTextBox, TextBox hangitextBox2, TextBox hangitextBox3, TextBox hangitextBox4)
        {
            donusFormu = hangiForm;
            donusTextBox = hangiTextBox;
            donusTextBox2 = hangitextBox2;
            donusTextBox3 = hangitextBox3;
            donusTextBox4 = hangitextBox4;
            
            InitializeComponent();
        }

        /// <summary>
        /// If the connection test fails, the form closes before the labels or URL are set.
        /// </summary>
        private void frmTerminalRehberGenel_Load(object sender, EventArgs e)
        {
            
            if (Terminal_Islemler.WebServisBaglantiTesti()==false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                labelKodu.Text = labelKoduNe;
                labelAdi.Text = labelAdiNe;

                ws.Url = frmTerminalGiris.WebServisUrl;

                // Pressing Bul is simulated so the auto-uppercase rule applies to the preset word
                // before searching.
                if (aranacakKelime!="" || acilistaTumKayitlarGelsin==true)
                {
                    txtAdi.Text = aranacakKelime;
                    btnAra_Click(sender, new KeyEventArgs(Keys.Enter));
                }
            }
            
        }

        #region otomatik Buyuk Harf
        /// <summary>
        /// When the check box is set, both boxes are uppercased first; a code alone searches type
        /// "0", code plus name searches type "2", and a name alone searches type "1", as does an
        /// empty search while the open-all flag is set.
        /// </summary>
        private void btnAra_Click(object sender, EventArgs e)
        {
            
            if (chkOtomatikBuyukHarf.Checked)
            {
                if (txtKodu.Text != "")
                    txtKodu.Text = txtKodu.Text.ToUpper();
                if (txtAdi.Text != "")
                    txtAdi.Text = txtAdi.Text.ToUpper();
            }
            if (txtKodu.Text != "")
            {
                if (txtAdi.Text == "")
                {
                    AraBul("0");
                }
                else
                {
                    AraBul("2");
                }
            }
            else
            {
                if (txtAdi.Text != "")
                {
                    AraBul("1");
                }
                if (acilistaTumKayitlarGelsin == true)
                {
                    AraBul("1");
                }
            }
        }
        #endregion

        /// <summary>
        /// tip "0" matches kolon1 against the code, "1" matches kolon2 against the name, and "2"
        /// matches either one; the SELECT lists kolon1 and kolon2 plus kolon3 and kolon4 when they
        /// are set. Any exception is caught and ignored, so the list stays as it was before the
        /// failing step.
        /// </summary>
        private void AraBul(string tip)
        {
            DataSet ds = new DataSet();
            try
            {
                string sqlStr = "";

                string ilk = "";
                string ikinci = "";

                // Each single quote is doubled so that a quote typed in a box stays part of the
                // quoted LIKE pattern.
                ilk = txtKodu.Text.Replace("'", "''");
                ikinci = txtAdi.Text.Replace("'", "''");

                // A pattern with "*" is used as given, with each "*" becoming "%", so "AB*" gives
                // "AB%" for a prefix match; without "*", "AB" becomes "%AB%" to match anywhere. An
                // empty box stays "", and LIKE '' matches only empty values.
                if (ilk != "")
                {
                    if (ilk.Contains("*"))
                    {
                        ilk = ilk.Replace("*", "%");
                    }
                    else
                    {
                        ilk = "%" + ilk + "%";
                    }
                }
                if (ikinci != "")
                {
                    if (ikinci.Contains("*"))
                    {
                        ikinci = ikinci.Replace("*", "%");
                    }
                    else
                    {
                        ikinci = "%" + ikinci + "%";
                    }
                }

                // With the open-all flag, an empty name becomes "%%", which matches every row, and
                // "%AB%" becomes "%%AB%%", which matches the same rows.
                if (acilistaTumKayitlarGelsin == true)
                    ikinci = "%" +ikinci+ "%";

                if (tip == "0")
                {
                    sqlStr = "SELECT " + kolon1 + "," + kolon2 + " FROM " + tabloAdi + " where " + kolon1 + " like '" + ilk + "'" + sqlWhereEkJoin;

                    if (kolon3 != "")
                    {
                        sqlStr = "SELECT " + kolon1 + "," + kolon2 + "," + kolon3 + " FROM " + tabloAdi + " where " + kolon1 + " like '" + ilk + "'" + sqlWhereEkJoin;
                    }
                    if (kolon4 != "")
                    {
                        sqlStr = "SELECT " + kolon1 + "," + kolon2 + "," + kolon3 + "," + kolon4 + " FROM " + tabloAdi + " where " + kolon1 + " like '" + ilk + "'" + sqlWhereEkJoin;
                    }
                }
                else if (tip == "1")
                {
                    sqlStr = "SELECT " + kolon1 + "," + kolon2 + " FROM " + tabloAdi + " where " + kolon2 + " like '" + ikinci + "'" + sqlWhereEkJoin;

                    if (kolon3 != "")
                    {
                        sqlStr = "SELECT " + kolon1 + "," + kolon2 + "," + kolon3 + " FROM " + tabloAdi + " where " + kolon2 + " like '" + ikinci + "'" + sqlWhereEkJoin;
                    }
                    if (kolon4 != "")
                    {
                        sqlStr = "SELECT " + kolon1 + "," + kolon2 + "," + kolon3 + "," + kolon4 + " FROM " + tabloAdi + " where " + kolon2 + " like '" + ikinci + "'" + sqlWhereEkJoin;
                    }

                }
                else if (tip == "2")
                {
                    sqlStr = "SELECT " + kolon1 + "," + kolon2 + " FROM " + tabloAdi + " where (" + kolon1 + " like '" + ilk + "' or " + kolon2 + " like '" + ikinci + "')" + sqlWhereEkJoin;

                    if (kolon3 != "")
                    {
                        sqlStr = "SELECT " + kolon1 + "," + kolon2 + "," + kolon3 + " FROM " + tabloAdi + " where (" + kolon1 + " like '" + ilk + "' or " + kolon2 + " like '" + ikinci + "')" + sqlWhereEkJoin;
                    }
                    if (kolon4 != "")
                    {
                        sqlStr = "SELECT " + kolon1 + "," + kolon2 + "," + kolon3 + "," + kolon4 + " FROM " + tabloAdi + " where (" + kolon1 + " like '" + ilk + "' or " + kolon2 + " like '" + ikinci + "')" + sqlWhereEkJoin;
                    }
                }

                // The first table of the returned DataSet is shown; the list is cleared only after
                // that table has been read.
                ds = ws.DataSetDondur(sqlStr, "REHBERGENELARAMA");
                DataTable dt = ds.Tables[0];
                lvListe.Items.Clear();
                if (dt == null) return;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

                    // Every item gets exactly four entries, padded with "" for unused columns, so
                    // the select handler can always read SubItems[0] to [3].
                    ListViewItem Itm = new ListViewItem(dr[kolon1].ToString());
                    Itm.SubItems.Add(dr[kolon2].ToString());

                    if (kolon3 != "")
                    {
                        Itm.SubItems.Add(dr[kolon3].ToString());
                    }
                    else
                    {
                        Itm.SubItems.Add("");
                    }
                    if (kolon4 != "")
                    {
                        Itm.SubItems.Add(dr[kolon4].ToString());
                    }
                    else
                    {
                        Itm.SubItems.Add("");
                    }
                    lvListe.Items.Add(Itm);
                }

                // With results, the first row is selected so Enter or a double click can take it
                // at once; with none, focus moves to the select button.
                try
                {

                    lvListe.Focus();
                    if (lvListe.Items.Count > 0)
                    {
                        lvListe.Items[0].Selected = true;
                        lvListe.Focus();
                    }
                    else
                    {
                        btnSecVeDevamEt.Focus();
                    }
                }
                catch
                {
                    MessageBox.Show("Kayıt Bulunamadı!!!");
                    txtKodu.SelectAll();
                    txtKodu.Focus();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Enter here calls AraBul directly, so the auto-uppercase step in btnAra_Click is skipped.
        /// </summary>
        private void txtKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AraBul("0");
            }
        }

        private void txtAdi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AraBul("1");
            }
        }

        /// <summary>
        /// Only the first selected item is copied. If nothing is selected, no box changes, but the
        /// form still closes.
        /// </summary>
        private void btnSecVeDevamEt_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lvListe.Items.Count; i++)
                {
                    if (lvListe.Items[i].Selected == true)
                    {
                        donusTextBox.Text = lvListe.Items[i].SubItems[0].Text;
                        if (donusTextBox2 != null)
                            donusTextBox2.Text = lvListe.Items[i].SubItems[1].Text;

                        if (donusTextBox3 != null)
                            donusTextBox3.Text = lvListe.Items[i].SubItems[2].Text;

                        if (donusTextBox4 != null)
                            donusTextBox4.Text = lvListe.Items[i].SubItems[3].Text;

                        break;
                    }
                }

            }
            catch
            {
            }
            // The flag is cleared so that the next opening does not list all records unless the
            // caller sets it again.
            acilistaTumKayitlarGelsin = false;
            this.Close();
        }

        private void lvListe_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A double click selects the same way as the button and closes the form.
        /// </summary>
        private void lvListe_DoubleClick(object sender, EventArgs e)
        {
            btnSecVeDevamEt_Click(sender, e);
        }

        
    }
}
