/*
 * Manages per-user module permissions in the MBTYETKILER table. User rows from KULLANICILAR are
 * loaded into three combo boxes as "number;name" strings, and every handler splits on ';' and uses
 * the first part as the user key. Yetkiler rebuilds the list for the user picked in
 * cmbKullanicilar. Saving a single permission and copying all permissions from one user to another
 * both pass rows to yetkiKaydet and then call Yetkiler again. Selection changes also reach
 * Yetkiler through the SelectedIndexChanged handlers.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VallaRo
{
    public partial class frmYetkilendirmeler : Form
    {
        public frmYetkilendirmeler()
        {
            InitializeComponent();
        }

        private void chkAktif_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs both a user and a module. The user key is the part before ';', so "5;Ali" gives
        /// "5". The check box becomes 1 or 0, and the list is reloaded afterwards so the new row
        /// shows up.
        /// </summary>
        private void btnTerminalKaydet_Click(object sender, EventArgs e)
        {
            if (cmbKullanicilar.Text == "") return;
            if (cmbModuller.Text == "") return;

            string[] k = cmbKullanicilar.Text.Split(';');

            // Returns silently, with no message, when kullaniciVarmi returns false.
            if (!WS.SistemIslemleri.kullaniciVarmi(k[0])) return;

            int izin = 0;

            if (chkIzin.Checked) izin = 1;

            WS.YetkilendirmeIslemleri.yetkiKaydet(k[0], cmbModuller.Text, izin);
            Yetkiler();
        }

        private void btnTerminalSil_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive here before the focused control.
        /// Enter is turned into Tab so that it moves focus to the next control.
        /// </summary>
        private void frmYetkilendirmeler_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Index 0 of cmbModuller is "SUPERVISOR". The users must be loaded before the selections
        /// below, because each combo is empty until mikroKullanicilar fills it. Selecting index 0
        /// in cmbKullanicilar1 also runs Yetkiler through its handler.
        /// </summary>
        private void frmYetkilendirmeler_Load(object sender, EventArgs e)
        {
            cmbModuller.SelectedIndex = 0;
            mikroKullanicilar();
            Yetkiler();
            cmbKullanicilar.SelectedIndex = 0;
            cmbKullanicilar1.SelectedIndex = 0;
            cmbKullanicilar2.SelectedIndex = 0;

        }

        /// <summary>
        /// The same "User_no;User_LongName" string goes into all three combos, so a row with 3 and
        /// "Depo" becomes "3;Depo" in each. If any step throws, each combo holds only
        /// "1;Supervisor" instead.
        /// </summary>
        private void mikroKullanicilar()
        {
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);

            try
            {
                conn.Open();
                string sorgu = "SELECT User_no as KULLANICIID,User_LongName FROM MikroDB_V14..KULLANICILAR ORDER BY User_no ASC";
                SqlCommand cmd = new SqlCommand(sorgu, conn);
                SqlDataReader dr = cmd.ExecuteReader();
                cmbKullanicilar.Items.Clear();
                cmbKullanicilar1.Items.Clear();
                cmbKullanicilar2.Items.Clear();
                while (dr.Read())
                {
                    cmbKullanicilar.Items.Add(dr["KULLANICIID"].ToString() + ";" + dr["User_LongName"].ToString());
                    cmbKullanicilar1.Items.Add(dr["KULLANICIID"].ToString() + ";" + dr["User_LongName"].ToString());
                    cmbKullanicilar2.Items.Add(dr["KULLANICIID"].ToString() + ";" + dr["User_LongName"].ToString());
                }
                dr.Close();

                conn.Close();   
            }
            catch
            {
                cmbKullanicilar.Items.Clear();
                cmbKullanicilar.Items.Add("1;Supervisor");
                cmbKullanicilar1.Items.Clear();
                cmbKullanicilar1.Items.Add("1;Supervisor");
                cmbKullanicilar2.Items.Clear();
                cmbKullanicilar2.Items.Add("1;Supervisor");
                conn.Close();
            }

               
           
            // A change of selection here raises cmbKullanicilar_SelectedIndexChanged, which
            // reloads the list.
            cmbKullanicilar.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns the long name for a user number, or "" when no row matches or any error occurs.
        /// Each call opens and closes its own connection.
        /// </summary>
        private string mikroKullaniciAdiNe(string id)
        {
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                string sorgu = "SELECT User_LongName AS KULLANICIADI FROM MikroDB_V14..KULLANICILAR where User_no=@id";
                SqlCommand cmd = new SqlCommand(sorgu, conn);
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataReader dr = cmd.ExecuteReader();
                string d = "";
                if (dr.Read())
                {
                    d = dr["KULLANICIADI"].ToString();
                }
                dr.Close();
                conn.Close();
                return d;
            }
            catch
            {
                conn.Close();
                return "";
            }
        }

        private void Yetkiler()
        {
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);

            try
            {
                conn.Open();
                // With no user selected, every row is listed, newest ID first.
                string sorgu = "SELECT* FROM MBTYETKILER ORDER BY ID DESC";
                string[] k = null;

                // cmbKullanicilar is a DropDownList, so its Text is the selected "number;name"
                // item and k[0] is the number.
                if (cmbKullanicilar.Text != "")
                {
                    k = cmbKullanicilar.Text.Split(';');
                    sorgu = "SELECT* FROM MBTYETKILER WHERE KULLANICIADI=@kullanici ORDER BY ID DESC";
                }
                
                SqlCommand cmd = new SqlCommand(sorgu, conn);
                if (k != null) cmd.Parameters.AddWithValue("@kullanici", k[0]);
                SqlDataReader dr = cmd.ExecuteReader();
                // The list is cleared only after the query has run, so an early failure leaves the
                // previous rows on screen.
                lvListeYetkiler.Items.Clear();
                while (dr.Read())
                {
                    ListViewItem lv = new ListViewItem();
                    lv.Text = dr["ID"].ToString();
                    lv.SubItems.Add(dr["KULLANICIADI"].ToString());
                    // Fetches the long name through a separate connection for each row while this
                    // reader is still open. The subitems follow the column order ID, user, name,
                    // module, permission.
                    lv.SubItems.Add(mikroKullaniciAdiNe(dr["KULLANICIADI"].ToString()));
                    lv.SubItems.Add(dr["MODULKODU"].ToString());                    
                    lv.SubItems.Add(dr["IZIN"].ToString());
                    lvListeYetkiler.Items.Add(lv);
                }
                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
                // A failure inside the loop leaves the list partly filled.
                MessageBox.Show("MBTYETKILER listelenemiyor","Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }

            
        }

        private void txtKullaniciAdi_TextChanged(object sender, EventArgs e)
        {
            Yetkiler();
        }

        /// <summary>
        /// Copies the selected row into the editing controls, with the ID going into the hidden
        /// txtID.
        /// </summary>
        private void lvListeYetkiler_DoubleClick(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeYetkiler.Items.Count; i++)
            {
                if (lvListeYetkiler.Items[i].Selected)
                {
                    string id = lvListeYetkiler.Items[i].SubItems[0].Text;
                    string kad = lvListeYetkiler.Items[i].SubItems[1].Text;
                    string mk = lvListeYetkiler.Items[i].SubItems[3].Text;

                    txtID.Text = id;
                    for (int a = 0; a < cmbKullanicilar.Items.Count; a++)
                    {
                        // Picks the first combo item containing the user number followed by ';'.
                        // Changing this selection reloads the list through its handler.
                        if (cmbKullanicilar.Items[a].ToString().Contains(kad + ";"))
                        {
                            cmbKullanicilar.SelectedIndex = a;
                            break;
                        }
                    }
                    // Assigning Text on a DropDownList selects the item with that text.
                    cmbModuller.Text = mk;
                    string aciklama = lvListeYetkiler.Items[i].SubItems[4].Text;

                    // Only the value "1" checks the box; any other value clears it.
                    if (aciklama == "1") chkIzin.Checked = true;
                    else chkIzin.Checked = false;
                }
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The copy needs two different selections. Each permission row of the source user (k1[0])
        /// is passed to yetkiKaydet with the target user (k2[0]) and the row's module and IZIN
        /// value. For example, copying from "2;A" to "7;B" sends every module row of user 2 under
        /// user 7. The reader stays open while these calls run.
        /// </summary>
        private void btnYetkiKopyala_Click(object sender, EventArgs e)
        {
            if (cmbKullanicilar1.Text != cmbKullanicilar2.Text)
            {
                string s1 = cmbKullanicilar1.Text;
                string[] k1;
                k1 = s1.Split(';');

                string s2 = cmbKullanicilar2.Text;
                string[] k2;
                k2 = s2.Split(';');

                SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);

                conn.Open();
                string sorgu = "SELECT * FROM MBTYETKILER WHERE KULLANICIADI=@kullanici";
                               
                SqlCommand cmd = new SqlCommand(sorgu, conn);
                cmd.Parameters.AddWithValue("@kullanici", k1[0]);
                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    WS.YetkilendirmeIslemleri.yetkiKaydet(k2[0], dr["MODULKODU"].ToString(), int.Parse(dr["IZIN"].ToString()));
                }
                dr.Close();
                conn.Close();
                MessageBox.Show("Yetkiler diğer kullanıcıya kopyalandı.");
                Yetkiler();
            }
            else
            {
                MessageBox.Show("Başka bir kullanıcı seçmelisiniz");
                cmbKullanicilar2.Focus();
            }
        }

        /// <summary>
        /// Reloads the list filtered by the newly selected user.
        /// </summary>
        private void cmbKullanicilar_SelectedIndexChanged(object sender, EventArgs e)
        {
            Yetkiler();
        }

        /// <summary>
        /// Yetkiler still filters by cmbKullanicilar, so changing the copy source does not change
        /// which rows are listed.
        /// </summary>
        private void cmbKullanicilar1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Yetkiler();
        }

        private void cmbModuller_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

    }
}
