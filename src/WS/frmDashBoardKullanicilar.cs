/*
 * Replaces one user's permissions for one report in MBTRAPORYETKILERI. yetkiKaydet opens a
 * connection with frmDashBoardGiris.connString, deletes the existing row for that user and report,
 * then inserts a fresh row with the three flags, using the same connection for both steps.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Report (dashboard) permissions per user, in MBTRAPORYETKILERI, the table
    /// frmDashBoardKayitliSablonlar reads with OKUMA/YAZMA/SILME.
    /// </summary>
    public class frmDashBoardKullanicilar : Form
    {
        public void yetkiKaydet(string kullaniciAdi, string raporAdi, int okuma, int yazma, int silme)
        {
            using (SqlConnection baglanti = new SqlConnection(frmDashBoardGiris.connString))
            {
                baglanti.Open();
                // The delete comes first, so a repeated call for the same user and report replaces
                // the row rather than adding a second one.
                SqlCommand sil = new SqlCommand("DELETE FROM MBTRAPORYETKILERI WHERE KULLANICIADI=@kullaniciAdi AND RAPORADI=@raporAdi", baglanti);
                // A null name is sent as an empty string, so it matches rows stored with an empty
                // name.
                sil.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi ?? "");
                sil.Parameters.AddWithValue("@raporAdi", raporAdi ?? "");
                sil.ExecuteNonQuery();

                SqlCommand ekle = new SqlCommand("INSERT INTO MBTRAPORYETKILERI (KULLANICIADI,RAPORADI,OKUMA,YAZMA,SILME) VALUES (@kullaniciAdi,@raporAdi,@okuma,@yazma,@silme)", baglanti);
                ekle.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi ?? "");
                ekle.Parameters.AddWithValue("@raporAdi", raporAdi ?? "");
                // The okuma, yazma and silme values are stored exactly as passed, with no range
                // check.
                ekle.Parameters.AddWithValue("@okuma", okuma);
                ekle.Parameters.AddWithValue("@yazma", yazma);
                ekle.Parameters.AddWithValue("@silme", silme);
                ekle.ExecuteNonQuery();
            }
        }
    }
}
