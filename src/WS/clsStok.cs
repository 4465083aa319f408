/*
 * Reads stock, lot, tax and address data from a SQL Server database and runs caller-supplied
 * statements. Each method opens its own connection from frmServerGiris.connString, runs one
 * parameterized query, reads at most the first row, closes the connection, and returns a default
 * value (0, "" or false) on any exception. As a result, callers cannot tell a missing row from a
 * failed query. Apart from that connection string, no state is shared, so the methods can be
 * called in any order.
 */
using System;
using System.Linq;
using System.Data.SqlClient;

namespace WS
{
    /// <summary>
    /// Holds only static helpers, so nothing is kept between calls.
    /// </summary>
    class clsStok
    {
        #region sql işlemleri
        /// <summary>
        /// Runs the given text as one command and returns true only when ExecuteNonQuery finishes
        /// without an exception. The affected row count is ignored, so an UPDATE that matches no
        /// row still returns true.
        /// </summary>
        public static bool sqlCalistir(String sql)
        {
            bool sonuc = false;
            SqlConnection sqlcon = new SqlConnection(frmServerGiris.connString);

            try
            {
                sqlcon.Open();
                SqlCommand cmd = new SqlCommand(sql, sqlcon);
                cmd.ExecuteNonQuery();
                sqlcon.Close();
                sonuc = true;
            }
            catch (Exception)
            {
                // Closing here covers an exception thrown after Open, which would otherwise leave
                // the connection open. If Open itself failed, Close on an unopened connection does
                // nothing.
                sqlcon.Close();
                sonuc = false;
            }
            return sonuc;
        }
        #endregion

        #region partili işlemleri
        #region StokDetayTakip Bilgilerini Çekiyor
        /// <summary>
        /// Returns sto_detay_takip from the first row for the stock code. When no row matches, the
        /// result is 0. A NULL column becomes empty text, int.Parse throws on it, and the catch
        /// also returns 0.
        /// </summary>
        internal static int sto_detay_takip(string stokKodu)
        {
            SqlConnection sqlcon = new SqlConnection(frmServerGiris.connString);
            try
            {
                sqlcon.Open();
                string sql = "SELECT sto_detay_takip from STOKLAR WHERE sto_kod=@stokKodu";
                SqlCommand cmd = new SqlCommand(sql, sqlcon);
                // A null code is sent as an empty string, so the query looks for a stock whose
                // code is empty.
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                int takipTuru = 0;

                if (dr.Read())
                {
                    takipTuru = int.Parse(dr["sto_detay_takip"].ToString());
                }
                dr.Close();
                sqlcon.Close();
                return takipTuru;
            }
            catch
            {
                sqlcon.Close();
                return 0;
            }
        }
        #endregion

        #region Parti Lot Sorgulama
        /// <summary>
        /// Returns true when at least one PARTILOT row matches all three of lot code, lot number
        /// and stock code. Only the existence of a row is checked, and no column is read. The
        /// connection is also disposed in finally.
        /// </summary>
        public static bool partiLotKartiVarmi(string partiKodu, string lotNo, string stokKodu)
        {
            bool sonuc = false;
            string sql = "SELECT * FROM PARTILOT WHERE pl_partikodu=@partiKodu AND pl_lotno=@lotNo AND pl_stokkodu=@stokKodu";
            SqlConnection sqlconn = new SqlConnection(frmServerGiris.connString);
            try
            {
                sqlconn.Open();
                SqlCommand cmd = new SqlCommand(sql, sqlconn);
                cmd.Parameters.AddWithValue("@partiKodu", partiKodu ?? "");
                cmd.Parameters.AddWithValue("@lotNo", lotNo ?? "");
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    sonuc = true;
                }
                dr.Close();
                sqlconn.Close();
            }
            catch
            {
                sqlconn.Close();
            }
            finally
            {
                sqlconn.Dispose();
            }

            return sonuc;
        }
        #endregion
        #endregion 


        #region vergi işlemleri
        /// <summary>
        /// Returns the sto_toptan_vergi code of the stock. The query also asks the database
        /// functions for the tax name and percentage, but only the code column is read here. A
        /// missing stock, or a value int.Parse rejects, gives 0.
        /// </summary>
        internal static int sto_toptan_vergi(string stokKodu)
        {
            SqlConnection sqlcon = new SqlConnection(frmServerGiris.connString);
            try
            {
                sqlcon.Open();
                string sql = "SELECT DISTINCT sto_toptan_vergi,dbo.fn_VergiIsim(sto_toptan_vergi) AS KDVADI,dbo.fn_VergiYuzde(sto_toptan_vergi) AS KDVORANI from STOKLAR WHERE sto_kod=@stokKodu";
                SqlCommand cmd = new SqlCommand(sql, sqlcon);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                int takipTuru = 0;

                if (dr.Read())
                {
                    takipTuru = int.Parse(dr["sto_toptan_vergi"].ToString());
                }
                dr.Close();
                sqlcon.Close();
                return takipTuru;
            }
            catch
            {
                sqlcon.Close();
                return 0;
            }
        }
        /// <summary>
        /// Runs the same query as the method above but reads KDVORANI, the value returned by
        /// dbo.fn_VergiYuzde. The text is parsed with int.Parse and widened to float, so "20"
        /// yields 20f. Any text int.Parse rejects, such as "20.5" or a NULL turned into empty text,
        /// ends in the catch and yields 0.
        /// </summary>
        internal static float sto_toptan_vergi_orani(string stokKodu)
        {
            SqlConnection sqlcon = new SqlConnection(frmServerGiris.connString);
            try
            {
                sqlcon.Open();
                string sql = "SELECT DISTINCT sto_toptan_vergi,dbo.fn_VergiIsim(sto_toptan_vergi) AS KDVADI,dbo.fn_VergiYuzde(sto_toptan_vergi) AS KDVORANI from STOKLAR WHERE sto_kod=@stokKodu";
                SqlCommand cmd = new SqlCommand(sql, sqlcon);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                float takipTuru = 0;

                if (dr.Read())
                {
                    takipTuru = int.Parse(dr["KDVORANI"].ToString());
                }
                dr.Close();
                sqlcon.Close();
                return takipTuru;
            }
            catch
            {
                sqlcon.Close();
                return 0;
            }
        }
        #endregion
        #region stok işlemleri
        /// <summary>
        /// Returns sto_isim for the stock, or an empty string when no row matches or the query
        /// fails.
        /// </summary>
        internal static string stokAdiNe(string stokKodu)
        {
            SqlConnection sqlcon = new SqlConnection(frmServerGiris.connString);
            try
            {
                sqlcon.Open();
                string sql = "SELECT sto_isim as STOKADI FROM STOKLAR WHERE sto_kod=@stokKodu";
                SqlCommand cmd = new SqlCommand(sql, sqlcon);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                string sonuc = "";

                if (dr.Read())
                {
                    sonuc = dr["STOKADI"].ToString();
                }
                dr.Close();
                sqlcon.Close();
                return sonuc;
            }
            catch 
            {
                sqlcon.Close();
                return "";
            }
        }
        /// <summary>
        /// Returns sto_birim1_ad for the stock, with the same empty-string result for a missing row
        /// or an exception.
        /// </summary>
        internal static string stokBirim1Ne(string stokKodu)
        {
            SqlConnection sqlcon = new SqlConnection(frmServerGiris.connString);
            try
            {
                sqlcon.Open();
                string sql = "SELECT sto_birim1_ad FROM STOKLAR WHERE sto_kod=@stokKodu";
                SqlCommand cmd = new SqlCommand(sql, sqlcon);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                string sonuc = "";

                if (dr.Read())
                {
                    sonuc = dr["sto_birim1_ad"].ToString();
                }
                dr.Close();
                sqlcon.Close();
                return sonuc;
            }
            catch
            {
                sqlcon.Close();
                return "";
            }
        }
        
        /// <summary>
        /// Uses the name query only as an existence test. It returns true whenever a row comes
        /// back, even if the name is empty or NULL, and false when there is no row or an exception
        /// occurs.
        /// </summary>
        public static bool stokVarmi(string stokKodu)
        {
            bool sonuc = false;
            SqlConnection sqlcon = new SqlConnection(frmServerGiris.connString);
            try
            {
                sqlcon.Open();
                string sql = "SELECT sto_isim as STOKADI FROM STOKLAR WHERE sto_kod=@stokKodu";
                SqlCommand cmd = new SqlCommand(sql, sqlcon);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                string stokadi = "";

                if (dr.Read())
                {
                    stokadi = dr["STOKADI"].ToString();
                    sonuc = true;
                }
                dr.Close();
                sqlcon.Close();
                return sonuc;
            }
            catch
            {
                sqlcon.Close();
                return false;
            }
        }
        #endregion
         #region Adrersler_ile_ilgili_klasörler
        /// <summary>
        /// COUNT(*) always yields exactly one row, so Read succeeds whenever the query runs. The
        /// count is compared as text, so any value other than "0" returns true; for example, two
        /// matching addresses give "2" and true.
        /// </summary>
        public static bool adresVarmi(string adresKodu,string depoKodu)
        {
            bool sonuc = false;
            SqlConnection sqlcon = new SqlConnection(frmServerGiris.connString);
            try
            {
                sqlcon.Open();
                string sql = "SELECT COUNT(*) AS SONUC FROM MBTADRESKODLARI  WHERE ADRESKODU=@adresKodu AND DEPONO=@depoKodu";
                SqlCommand cmd = new SqlCommand(sql, sqlcon);
                cmd.Parameters.AddWithValue("@adresKodu", adresKodu ?? "");
                cmd.Parameters.AddWithValue("@depoKodu", depoKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    if (dr["SONUC"].ToString() != "0")
                    {
                        sonuc = true;
                    }
                }
                dr.Close();
                sqlcon.Close();
            }
            catch
            {
                sqlcon.Close();
            }
            return sonuc;
        }

        
        #endregion
         #region Diğer_Kullanılan_Fonksiyonlar
        #region Gelen Mobil Takip Numarasını Alma
        /// <summary>
        /// Returns a new GUID in its default hyphenated form, upper-cased: 36 characters of hex
        /// digits and hyphens. No database access is involved.
        /// </summary>
        public static String miroliaTakipNo()
        {
            String takipNo = "";
            takipNo = Guid.NewGuid().ToString().ToUpper();
            return takipNo;
        }
        #endregion
         #endregion
       
    }
}
