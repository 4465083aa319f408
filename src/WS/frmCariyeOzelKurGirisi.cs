/*
 * Keeps a per-customer monthly USD and EUR rate table, MBTDOVIZKURLARI. Save checks the inputs,
 * then updates the row for the same customer, month and year, or inserts one if there is none, and
 * reloads the list. The list joins each rate row to CARI_HESAPLAR for the customer title, newest
 * ID first. Double-clicking a row stores its ID in seilenID and shows the delete image, whose
 * click removes that row after confirmation and clears the selection.
 */
using System ;
using System.Windows.Forms ;
using System.Data.SqlClient ;

namespace WS
{
	public partial class frmCariyeOzelKurGirisi : Form
	{
		
		/// <summary>
		/// ID of the row picked by double-click, kept as text, where "0" means none is picked; the
		/// delete handler reads it and then resets it to "0".
		/// </summary>
		public string seilenID = "0" ;
		
		public frmCariyeOzelKurGirisi()
		{
			InitializeComponent();
		}
		private void btnRehberMusteri_Click(object sender, EventArgs e)
		{
			frmRehberMusteri FrmBul = new frmRehberMusteri(this, txtMusteriKodu);
			FrmBul.ShowDialog();
		}

		/// <summary>
		/// KeyPreview is set in the designer, so this runs before the focused control: Escape
		/// closes the form and Enter becomes Tab, moving to the next field.
		/// </summary>
		private void frmCariyeOzelKurGirisi_KeyDown(object sender, KeyEventArgs e)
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


        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Checks run in screen order, and the first field that is empty or exactly "0" gets
            // focus with nothing saved; text such as "0,0" is not caught here.
            if (txtMusteriKodu.Text == "")
            {
                txtMusteriKodu.Focus();
            }
            else if (txtAy.Text == "")
            {
                txtAy.Focus();
            }
            else if (txtAy.Text == "0")
            {
                txtAy.Focus();
            }
            else if (txtYil.Text == "")
            {
                txtYil.Focus();
            }
            else if (txtYil.Text == "0")
            {
                txtYil.Focus();
            }

            else if (txtUSDKuru.Text == "")
            {
                txtUSDKuru.Focus();
            }
            else if (txtUSDKuru.Text == "0")
            {
                txtUSDKuru.Focus();
            }

            else if (txtEURKuru.Text == "")
            {
                txtEURKuru.Focus();
            }
            else if (txtEURKuru.Text == "0")
            {
                txtEURKuru.Focus();
            }
            else
            {
                SqlConnection conn = new SqlConnection(frmServerGiris.connString);
                conn.Open();
                string sqlStr1 = "SELECT * FROM MBTDOVIZKURLARI WHERE MUSTERIKODU=@MUSTERIKODU AND AY=@AY AND YIL=@YIL";
                SqlCommand cmdSql1 = new SqlCommand(sqlStr1, conn);
                cmdSql1.Parameters.AddWithValue("@MUSTERIKODU", txtMusteriKodu.Text);
                cmdSql1.Parameters.AddWithValue("@AY", txtAy.Text);
                cmdSql1.Parameters.AddWithValue("@YIL", txtYil.Text);
                SqlDataReader rd1 = cmdSql1.ExecuteReader();
                bool kayitVar = rd1.Read();
                // The reader is closed before cmdSql2 runs on the same connection, since by
                // default SqlClient rejects a new command while a reader is open on it.
                rd1.Close();
                string sqlStr;
                // Customer, month and year act as the key, so saving the same month twice leaves
                // one row holding the latest rates.
                if (kayitVar == true)
                {
                    sqlStr = "UPDATE MBTDOVIZKURLARI SET USDKURU=@USDKURU,EURKURU=@EURKURU WHERE MUSTERIKODU=@MUSTERIKODU AND AY=@AY AND YIL=@YIL";
                }
                else
                {
                    
                    sqlStr = "INSERT INTO MBTDOVIZKURLARI (MUSTERIKODU,AY,YIL,USDKURU,EURKURU)  VALUES (@MUSTERIKODU,@AY,@YIL,@USDKURU,@EURKURU)";
                    
                }
                SqlCommand cmdSql2 = new SqlCommand(sqlStr, conn);
                cmdSql2.Parameters.AddWithValue("@MUSTERIKODU", txtMusteriKodu.Text);
                cmdSql2.Parameters.AddWithValue("@AY", txtAy.Text);
                cmdSql2.Parameters.AddWithValue("@YIL", txtYil.Text);
                // Rates are sent as strings with the comma turned into a dot, e.g. "36,25" is sent
                // as "36.25".
                cmdSql2.Parameters.AddWithValue("@USDKURU", txtUSDKuru.Text.Replace(",", "."));
                cmdSql2.Parameters.AddWithValue("@EURKURU", txtEURKuru.Text.Replace(",", "."));
                cmdSql2.ExecuteNonQuery();
                conn.Close();

                KurlariListele();
            }
           
        }

        private void frmCariyeOzelKurGirisi_Load(object sender, EventArgs e)
        {
            KurlariListele();
        }

        /// <summary>
        /// Clears and refills the list. Rate rows whose MUSTERIKODU matches no cari_kod are dropped
        /// by the join. Any failure closes the connection and shows a warning instead of throwing.
        /// </summary>
        private void KurlariListele()
        {
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string sqlstr = "SELECT DK.*,C.cari_unvan1 FROM MBTDOVIZKURLARI DK,CARI_HESAPLAR C WHERE C.cari_kod=DK.MUSTERIKODU ORDER BY DK.ID DESC";
                SqlCommand cmdSql = new SqlCommand(sqlstr, conn);
                SqlDataReader rd = cmdSql.ExecuteReader();

                lvListe.Items.Clear();
                while (rd.Read() == true)
                {
                    ListViewItem lv = new ListViewItem();

                    // Column order must match the designer headers: ID, code, title, month, year,
                    // USD, EUR. The double-click reads the ID back from the first column.
                    lv.Text = rd["ID"].ToString();
                    lv.SubItems.Add(rd["MUSTERIKODU"].ToString());
                    lv.SubItems.Add(rd["cari_unvan1"].ToString());
                    lv.SubItems.Add(rd["AY"].ToString());
                    lv.SubItems.Add(rd["YIL"].ToString());
                    lv.SubItems.Add(rd["USDKURU"].ToString());
                    lv.SubItems.Add(rd["EURKURU"].ToString());
                    lvListe.Items.Add(lv);
                }
                rd.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
                MessageBox.Show("MBTDOVIZKURLARI listelenemiyor", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void lvListe_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // MultiSelect is off, so at most one item is selected; with none selected, seilenID
            // and the image stay as they were.
            for (int iSayac = 0; iSayac < lvListe.Items.Count; iSayac++)
            {
                if (lvListe.Items[iSayac].Selected == true)
                {
                    string sID = lvListe.Items[iSayac].SubItems[0].Text;
                    seilenID = sID;
                    pictureBoxDelete.Visible = true;
                }
            }

        }

        private void pictureBoxDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili satırı silmek istediğinizden emin misiniz?", "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "OK")
            {
                SqlConnection conn = new SqlConnection(frmServerGiris.connString);
                conn.Open();
                SqlCommand cmdSil = new SqlCommand("DELETE FROM MBTDOVIZKURLARI WHERE ID=@ID", conn);
                cmdSil.Parameters.AddWithValue("@ID", seilenID);
                cmdSil.ExecuteNonQuery();
                conn.Close();
                KurlariListele();
                // Clearing the ID and hiding the image means another delete needs a fresh
                // double-click.
                seilenID = "0";
                pictureBoxDelete.Visible = false;
            }
        }
        	}
	
	
}
