/*
 * Builds a one-line summary of the latest message one user sent to another, read from
 * MBTMESAJLASMA with a parameterized query that takes the highest ID.
 */
using System.Data.SqlClient;

namespace WS
{
    public static class Mesajlasma
    {
        #region Mesaj metodları
        /// <summary>
        /// Returns "" when no message exists and "Hata" on a SqlException. A non-empty OKUNMAZAMANI
        /// counts as read. A database NULL there converts to "" and so counts as unread.
        /// </summary>
        public static string MesajOzetBilgi(string gonderen, string alici)
        {
            string Sonuc = "";

            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string strSQL = "SELECT TOP 1 * FROM MBTMESAJLASMA WHERE GONDEREN=@gonderen AND ALICI=@alici ORDER BY ID DESC";
                SqlCommand cmd = new SqlCommand(strSQL, conn);
                cmd.Parameters.AddWithValue("@gonderen", gonderen ?? "");
                cmd.Parameters.AddWithValue("@alici", alici ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    if (dr["OKUNMAZAMANI"].ToString() != "")
                    {
                        // PadRight only lengthens the text and never cuts it. "Merhaba" (7
                        // characters) gets 18 spaces before "...", while a message of 40
                        // characters keeps all 40.
                        Sonuc = dr["MESAJ"].ToString().PadRight(25) +  "..." ;
                    }
                    else
                    {
                        Sonuc = dr["MESAJ"].ToString().PadRight(25) + "...OKUNMADI";
                    }
                }
                dr.Close();
                conn.Close();

            }
            catch (SqlException ex)
            {
                conn.Close();
                Sonuc = "Hata";
            }

            return Sonuc;
        }

        #endregion

    }
}
