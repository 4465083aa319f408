/*
 * Reads and writes user rows in MBTKULLANICILAR and per-user warehouse rows in MBTDEPOKISITLAMA,
 * using the database named by frmServerGiris.connString. The existence checks run parameterized
 * SELECTs on a connection they open and close themselves. The save and delete methods call those
 * checks first to choose between INSERT, UPDATE or doing nothing. They then build literal SQL
 * text, with quotes doubled by SqlMetni, and pass it to SistemIslemleri.sqlCalistir. Because a
 * lookup that throws SqlException reports false, a save whose lookup fails goes down the INSERT
 * branch.
 */
using System;
using System.Data.SqlClient;

namespace WS
{
    public static class KullaniciIslemleri
    {
        #region Kullanici Metodları
        /// <summary>
        /// Reports whether at least one row has this user name. Only the first row is read, so
        /// duplicate names still give true. A null name is sent as an empty string. A SqlException
        /// closes the connection and yields false; any other exception reaches the caller.
        /// </summary>
        public static bool KullaniciVarmi(string kullaniciAdi)
        {

            bool Sonuc = false;

            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string strSQL = "SELECT * FROM MBTKULLANICILAR WHERE KULLANICIADI=@kullaniciAdi";
                SqlCommand cmd = new SqlCommand(strSQL, conn);
                cmd.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    Sonuc = true;

                  
                }
                // The reader is closed before the connection on the normal path. On the
                // SqlException path only the connection is closed.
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
        /// Works as an upsert keyed by user name. If KullaniciVarmi finds no row, a full row is
        /// inserted; otherwise every column of the matching rows is overwritten. Any exception from
        /// the lookup or the statement is swallowed by the empty catch.
        /// </summary>
        public static bool KullaniciKaydet(string kullaniciAdi, string sifre, int depo, string reyonKodu, int aktif, string acilisFormu, string VARSAYILANETIKETYAZICISI, string VARSAYILANEVRAKYAZICISI, string NAKITKASA, string POSKASA, string CEKKASA, string SENETKASA, string BANKAKASA, string TOPTANFATURASABLON, string TOPTANIRSALIYESABLON, string PERAKENDEFATURASABLON, string PERAKENDEIRSALIYESABLON, string NAKITKASAUSD, string NAKITKASAEUR, string SORUMLULUKMERKEZI, string EVRAKSERIONEK, string PLASIYERKODU)
        {

            bool Sonuc = false;

            try
            {
                string strSQL;
                if (KullaniciVarmi(kullaniciAdi) == false)
                {
                    // TERMINALNO is always written as '0'. The int arguments depo and aktif are
                    // formatted with ToString and still placed inside quotes like the text values.
                    // A null text argument goes through SqlMetni as null, and C# concatenation
                    // turns it into the empty literal ''.
                    strSQL = "INSERT INTO MBTKULLANICILAR (TERMINALNO,KULLANICIADI,SIFRE,DEPONO,REYONKODU,AKTIF,ACILISFORMU,VARSAYILANETIKETYAZICISI,VARSAYILANEVRAKYAZICISI,NAKITKASA,POSKASA,CEKKASA,SENETKASA,BANKAKASA,TOPTANFATURASABLON,TOPTANIRSALIYESABLON,PERAKENDEFATURASABLON,PERAKENDEIRSALIYESABLON,NAKITKASAUSD,NAKITKASAEUR,SORUMLULUKMERKEZI,EVRAKSERIONEK,PLASIYERKODU) VALUES ('0','" + SqlMetni(kullaniciAdi) + "','" + SqlMetni(sifre) + "','" + depo.ToString() + "','" + SqlMetni(reyonKodu) + "','" + aktif.ToString() + "','" + SqlMetni(acilisFormu) + "','" + SqlMetni(VARSAYILANETIKETYAZICISI) + "','" + SqlMetni(VARSAYILANEVRAKYAZICISI) + "','" + SqlMetni(NAKITKASA) + "','" + SqlMetni(POSKASA) + "','" + SqlMetni(CEKKASA) + "','" + SqlMetni(SENETKASA) + "','" + SqlMetni(BANKAKASA) + "','" + SqlMetni(TOPTANFATURASABLON) + "','" + SqlMetni(TOPTANIRSALIYESABLON) + "','" + SqlMetni(PERAKENDEFATURASABLON) + "','" + SqlMetni(PERAKENDEIRSALIYESABLON) + "','" + SqlMetni(NAKITKASAUSD) + "','" + SqlMetni(NAKITKASAEUR) + "','" + SqlMetni(SORUMLULUKMERKEZI) + "','" + SqlMetni(EVRAKSERIONEK) + "','" + SqlMetni(PLASIYERKODU) + "')";

                    SistemIslemleri.sqlCalistir(strSQL,false,"","");


                }
                else
                {
                    // KULLANICIADI is written back with the same value the WHERE clause matches,
                    // so the key does not change. Renaming a user therefore has to be done some
                    // other way.
                    strSQL = "UPDATE MBTKULLANICILAR SET KULLANICIADI='" + SqlMetni(kullaniciAdi) + "',SIFRE='" + SqlMetni(sifre) + "',DEPONO='" + depo + "',REYONKODU='" + SqlMetni(reyonKodu) + "',AKTIF='" + aktif + "',ACILISFORMU='" + SqlMetni(acilisFormu) + "',VARSAYILANETIKETYAZICISI='" + SqlMetni(VARSAYILANETIKETYAZICISI) + "',VARSAYILANEVRAKYAZICISI='" + SqlMetni(VARSAYILANEVRAKYAZICISI) + "',NAKITKASA='" + SqlMetni(NAKITKASA) + "',POSKASA='" + SqlMetni(POSKASA) + "',CEKKASA='" + SqlMetni(CEKKASA) + "',SENETKASA='" + SqlMetni(SENETKASA) + "',BANKAKASA='" + SqlMetni(BANKAKASA) + "',TOPTANFATURASABLON='" + SqlMetni(TOPTANFATURASABLON) + "',TOPTANIRSALIYESABLON='" + SqlMetni(TOPTANIRSALIYESABLON) + "',PERAKENDEFATURASABLON='" + SqlMetni(PERAKENDEFATURASABLON) + "',PERAKENDEIRSALIYESABLON='" + SqlMetni(PERAKENDEIRSALIYESABLON) + "',NAKITKASAUSD='" + SqlMetni(NAKITKASAUSD) + "',NAKITKASAEUR='" + SqlMetni(NAKITKASAEUR) + "',SORUMLULUKMERKEZI='" + SqlMetni(SORUMLULUKMERKEZI) + "',EVRAKSERIONEK='" + SqlMetni(EVRAKSERIONEK) + "',PLASIYERKODU='" + SqlMetni(PLASIYERKODU) + "' WHERE KULLANICIADI='" + SqlMetni(kullaniciAdi) + "'";

                    SistemIslemleri.sqlCalistir(strSQL,false,"","");

                }
            }
            catch
            {
            }
            return Sonuc;

        }


        /// <summary>
        /// Issues the DELETE only when KullaniciVarmi reports the name exists, which costs one
        /// extra query. Exceptions are swallowed.
        /// </summary>
        public static bool KullaniciSil(string kullaniciAdi)
        {

            bool Sonuc = false;

            try
            {
                if (KullaniciVarmi(kullaniciAdi) == true)
                {
                    string strSQL = "DELETE FROM MBTKULLANICILAR WHERE KULLANICIADI='" + SqlMetni(kullaniciAdi) + "'";
                    SistemIslemleri.sqlCalistir(strSQL,false,"","");

                }

            }
            catch
            {
            }


            return Sonuc;

        }

        /// <summary>
        /// Deletes the MBTDEPOKISITLAMA row whose ID equals the given text. ID is quoted as a
        /// string literal, so "12" becomes WHERE ID='12'. No existence check is made first.
        /// </summary>
        public static bool DepoKisitSil(string ID)
        {

            bool Sonuc = false;

            try
            {
                {
                    string strSQL = "DELETE FROM MBTDEPOKISITLAMA WHERE ID='" + SqlMetni(ID) + "'";
                    SistemIslemleri.sqlCalistir(strSQL,false,"","");

                }

            }
            catch
            {
            }


            return Sonuc;

        }

        #region DEPOKISITLAMA
   

        /// <summary>
        /// Checks for a restriction row matching both the user name and the document type. Null
        /// arguments become empty strings, and a SqlException yields false.
        /// </summary>
        public static bool DepoKisitVarmi(string kullaniciAdi, string evrakTipi)
        {

            bool Sonuc = false;

            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string strSQL = "SELECT * FROM MBTDEPOKISITLAMA WHERE KULLANICIADI=@kullaniciAdi AND EVRAKTIPI=@evrakTipi";
                SqlCommand cmd = new SqlCommand(strSQL, conn);
                cmd.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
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
        /// Runs the same ID-based DELETE on MBTDEPOKISITLAMA as DepoKisitSil, and swallows
        /// exceptions the same way.
        /// </summary>
        public static bool KullaniciDepoKisitSil(string ID)
        {

            bool Sonuc = false;

            try
            {
                {
                    string strSQL = "DELETE FROM MBTDEPOKISITLAMA WHERE ID='" + SqlMetni(ID) + "'";
                    SistemIslemleri.sqlCalistir(strSQL,false,"","");

                }

            }
            catch
            {
            }


            return Sonuc;

        }

        /// <summary>
        /// Upsert keyed by the pair of user name and document type. Only DEPOKODLARI is changed on
        /// update, and depolar is stored exactly as the single string it arrives as.
        /// </summary>
        public static bool DepoKisitKaydet(string kullaniciAdi, string evrakTipi, string depolar)
        {

            bool Sonuc = false;

            try
            {
                string strSQL;
                if (DepoKisitVarmi(kullaniciAdi, evrakTipi) == false)
                {
                    strSQL = "INSERT INTO MBTDEPOKISITLAMA (KULLANICIADI,EVRAKTIPI,DEPOKODLARI) VALUES ('" + SqlMetni(kullaniciAdi) + "','" + SqlMetni(evrakTipi) + "','" + SqlMetni(depolar) + "')";

                    SistemIslemleri.sqlCalistir(strSQL,false,"","");
                }
                else
                {
                    strSQL = "UPDATE MBTDEPOKISITLAMA SET DEPOKODLARI='" + SqlMetni(depolar) + "' WHERE KULLANICIADI='" + SqlMetni(kullaniciAdi) + "' AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "'";

                    SistemIslemleri.sqlCalistir(strSQL,false,"","");
                }
            }
            catch
            {
            }
            return Sonuc;

        }


        #endregion

        #endregion

        /// <summary>
        /// Doubles every single quote so the value can sit between quotes in a SQL literal, turning
        /// a'b into a''b. Null is returned unchanged.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }
    }
    
}
