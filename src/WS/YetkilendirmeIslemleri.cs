/*
 * Checks, grants and removes module permissions in MBTYETKILER, keyed by user name plus module
 * code. The lookup is parameterized. The writes call YetkiVarmi first, then send quoted literal
 * SQL through SistemIslemleri.sqlCalistir.
 */
using System;
using System.Data.SqlClient;

namespace WS
{
    public static class YetkilendirmeIslemleri
    {
        #region Yetki Metodları
        /// <summary>
        /// True when at least one row matches both keys. Null arguments become empty strings, and a
        /// SqlException yields false.
        /// </summary>
        public static bool YetkiVarmi(string kullaniciAdi, string modulKodu)
        {

            bool Sonuc = false;

            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string strSQL = "SELECT * FROM MBTYETKILER WHERE KULLANICIADI=@kullaniciAdi AND MODULKODU=@modulKodu";
                SqlCommand cmd = new SqlCommand(strSQL, conn);
                cmd.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi ?? "");
                cmd.Parameters.AddWithValue("@modulKodu", modulKodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    Sonuc = true;
                }
                dr.Close();
                conn.Close();

            }
            catch (SqlException ex)
            {
                conn.Close();
                Sonuc = false;
            }

            return Sonuc;

        }

        /// <summary>
        /// Inserts a new permission or overwrites IZIN on the existing one. The method returns true
        /// once sqlCalistir returns without throwing; its own result is not looked at. If the
        /// lookup fails with SqlException, the INSERT branch is taken.
        /// </summary>
        public static bool yetkiKaydet(string kullaniciAdi, string modulKodu, int izin)
        {

            bool Sonuc = false;

            try
            {
                string strSQL;
                if (YetkiVarmi(kullaniciAdi, modulKodu) == false)
                {
                    strSQL = "INSERT INTO MBTYETKILER (KULLANICIADI,MODULKODU,IZIN) VALUES ('" + SqlMetni(kullaniciAdi) + "','" + SqlMetni(modulKodu) + "','" + izin.ToString() + "')";

                    SistemIslemleri.sqlCalistir(strSQL,false,"","");
                }
                else
                {
                    strSQL = "UPDATE MBTYETKILER SET KULLANICIADI='" + SqlMetni(kullaniciAdi) + "',MODULKODU='" + SqlMetni(modulKodu) + "',IZIN='" + izin + "' WHERE KULLANICIADI='" + SqlMetni(kullaniciAdi) + "' AND MODULKODU='" + SqlMetni(modulKodu) + "'";

                    SistemIslemleri.sqlCalistir(strSQL,false,"","");
                }
                Sonuc = true;
            }
            catch
            {
            }
            return Sonuc;

        }


        /// <summary>
        /// Returns true only when the row was found and the DELETE call returned without throwing.
        /// A missing row gives false.
        /// </summary>
        public static bool YetkiSil(string kullaniciAdi, string modulKodu)
        {

            bool Sonuc = false;

            try
            {
                if (YetkiVarmi(kullaniciAdi, modulKodu) == true)
                {
                    string strSQL = "DELETE FROM MBTYETKILER WHERE KULLANICIADI='" + SqlMetni(kullaniciAdi) + "' AND MODULKODU='" + SqlMetni(modulKodu) + "'";
                    SistemIslemleri.sqlCalistir(strSQL,false,"","");
                    Sonuc = true;

                }

            }
            catch
            {
            }


            return Sonuc;

        }
        #endregion

        /// <summary>
        /// Doubles single quotes for use inside SQL literals; null stays null, and concatenation
        /// then writes it as ''.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }
  
    }
    
}
