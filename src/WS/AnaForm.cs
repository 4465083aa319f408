/*
 * Looks up customer account records in the SQL Server table CARI_HESAPLAR by account code, using
 * the connection string held in frmServerGiris.connString. Each lookup opens its own connection,
 * runs a parameterized query and reads at most the first returned row. Any exception is swallowed
 * and turned into an empty string or false, so callers get a value back and no exception reaches
 * them. The frmAna part holds two shared quantity settings.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace WS
{
    public partial class frmAna : Form
    {
        /// <summary>
        /// Static, so one value is shared by every frmAna instance and by any code reading it; both
        /// quantities start at 1.
        /// </summary>
        public static short topluBasilacakMiktar = 1;
        public static short topluBasilacakMiktarSevkiyat = 1;
    }

    class clsMusteri
    {
        /// <summary>
        /// Returns cari_unvan1 of the first matching row, or "" when no row matches or the query
        /// throws, so a missing customer and a failed lookup look the same.
        /// </summary>
        internal static string MusteriUnvani(string musteriKodu)
        {
            SqlConnection connect = new SqlConnection(frmServerGiris.connString);
            try
            {
                connect.Open();
                string musteriSQL = "SELECT cari_unvan1 as UNVAN FROM CARI_HESAPLAR WHERE cari_kod=@cari_kod";
                SqlCommand okumaKomutu = new SqlCommand(musteriSQL, connect);
                // A null code is sent as an empty string, because a parameter whose value is null
                // is not sent and the query would fail.
                okumaKomutu.Parameters.AddWithValue("@cari_kod", (object)musteriKodu ?? "");
                SqlDataReader okuyucu = okumaKomutu.ExecuteReader();
                string sonuc = "";
                if (okuyucu.Read())
                {
                    sonuc = okuyucu["UNVAN"].ToString();
                }
                okuyucu.Close();
                connect.Close();
                return sonuc;
            }
            catch
            {
                connect.Close();
                return "";
            }
        }

        /// <summary>
        /// Same lookup, returning the currency field as text; a database NULL also comes back as
        /// "".
        /// </summary>
        internal static string cari_doviz_cinsi(string musteriKodu)
        {
            SqlConnection connect = new SqlConnection(frmServerGiris.connString);
            try
            {
                connect.Open();
                string musteriSQL = "SELECT cari_doviz_cinsi FROM CARI_HESAPLAR WHERE cari_kod=@cari_kod";
                SqlCommand okumaKomutu = new SqlCommand(musteriSQL, connect);
                okumaKomutu.Parameters.AddWithValue("@cari_kod", (object)musteriKodu ?? "");
                SqlDataReader okuyucu = okumaKomutu.ExecuteReader();
                string sonuc = "";
                if (okuyucu.Read())
                {
                    sonuc = okuyucu["cari_doviz_cinsi"].ToString();
                }
                okuyucu.Close();
                connect.Close();
                return sonuc;
            }
            catch
            {
                connect.Close();
                return "";
            }
        }




        /// <summary>
        /// True only when a row is read; a connection or query error returns false, just as for an
        /// unknown code.
        /// </summary>
        public static bool MusteriVarmi(string musteriKodu)
        {
            bool value = false;
            SqlConnection connect = new SqlConnection(frmServerGiris.connString);
            try
            {
                connect.Open();
                string musteriSQL = "SELECT cari_unvan1 as UNVAN FROM CARI_HESAPLAR WHERE cari_kod=@cari_kod";
                SqlCommand okumaKomutu = new SqlCommand(musteriSQL, connect);
                okumaKomutu.Parameters.AddWithValue("@cari_kod", (object)musteriKodu ?? "");
                SqlDataReader okuyucu = okumaKomutu.ExecuteReader();
                string sonuc = "";
                if (okuyucu.Read())
                {
                    sonuc = okuyucu["UNVAN"].ToString();
                    value = true;
                }
                okuyucu.Close();
                connect.Close();
                return value;
            }
            catch
            {
                connect.Close();
                return false;
            }
        }
    }

}
