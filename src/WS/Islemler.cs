/*
 * Wraps short SQL Server calls that use the connection string held in frmDashBoardGiris: a login
 * check, existence checks for tables, columns, functions, procedures, triggers and databases, and
 * a runner for raw non-query SQL. Each database method opens its own connection, runs one command
 * and closes it, and turns the failures it catches into false instead of throwing. The existence
 * checks are instance methods while the rest are static, so callers need an instance only for
 * those. Small helpers round it out: an integer test, a WinINet connectivity probe and an
 * ASCII/Base64 round trip.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WS
{
    class Islemler
    {
        /// <summary>
        /// Imported from the Windows WinINet library, where the call reports whether the machine
        /// has an internet connection and writes connection-type flags to Description.
        /// </summary>
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);
     
        /// <summary>
        /// Returns true only when a row matches both the given name and password and has AKTIF=1. A
        /// null argument is sent as an empty string rather than as DBNull.
        /// </summary>
        public static bool kullaniciGirisKontrol(string kullaniciAdi, string sifre)
        {
            bool durum = false;

            SqlConnection conn = new SqlConnection(frmDashBoardGiris.connString);
            try
            {
                conn.Open();
                string sql = "SELECT * FROM MBTRAPORKULLANICILAR WHERE KULLANICIADI=@kullaniciAdi AND SIFRE=@sifre AND AKTIF=1";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi ?? string.Empty);
                cmd.Parameters.AddWithValue("@sifre", sifre ?? string.Empty);
                SqlDataReader Reader = cmd.ExecuteReader();
                // Any first row is enough; none of the selected columns is read.
                if (Reader.Read())
                {
                    durum = true;
                }
                Reader.Close();
                conn.Close();
            }
            catch (SqlException ex)
            {
                // Only SqlException reaches this handler; exceptions of other types propagate to
                // the caller.
                conn.Close();
                durum = false;
            }

            return durum;
        }

        /// <summary>
        /// Counts INFORMATION_SCHEMA.TABLES rows with this name in any schema, so a view or a
        /// same-named table under another schema also gives true; a count of 2, for example, still
        /// yields true.
        /// </summary>
        public bool tabloVarmi(string TabloAdi)
        {
            SqlConnection conn = new SqlConnection(frmDashBoardGiris.connString);

            bool durum = false;
            try
            {
                conn.Open();
                string sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @TabloAdi";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@TabloAdi", TabloAdi ?? string.Empty);
                SqlDataReader Reader = cmd.ExecuteReader();
                int sayi = 0;
                if (Reader.Read())
                {
                    // The count is read as text and parsed. Any exception here or earlier falls
                    // into the bare catch, so the method returns false rather than throwing.
                    sayi = int.Parse(Reader["SAYI"].ToString());
                    if (sayi > 0) { durum = true; }
                }
                Reader.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return durum;
        }

        /// <summary>
        /// Follows the same flow as tabloVarmi, but the table name and the column name must both
        /// match; the match is not tied to a schema.
        /// </summary>
        public bool kolonVarmi(string TabloAdi, string KolonAdi)
        {
            SqlConnection conn = new SqlConnection(frmDashBoardGiris.connString);

            bool durum = false;
            try
            {
                conn.Open();
                string sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @TabloAdi AND COLUMN_NAME=@KolonAdi";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@TabloAdi", TabloAdi ?? string.Empty);
                cmd.Parameters.AddWithValue("@KolonAdi", KolonAdi ?? string.Empty);
                SqlDataReader Reader = cmd.ExecuteReader();
                int sayi = 0;
                if (Reader.Read())
                {
                    sayi = int.Parse(Reader["SAYI"].ToString());
                    if (sayi > 0) { durum = true; }
                }             
                Reader.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return durum;
        }

        /// <summary>
        /// True when any user-defined function has this SPECIFIC_NAME. Unlike the count-based
        /// checks, it only tests whether a first row exists, and it returns from inside the try.
        /// </summary>
        public bool fonksiyonVarmi(string fonsiyonAdi)
        {
            SqlConnection conn = new SqlConnection(frmDashBoardGiris.connString);

            try
            {
                conn.Open();
                string sql = "SET DATEFORMAT ymd SELECT * FROM INFORMATION_SCHEMA.ROUTINES WHERE ROUTINE_TYPE = 'FUNCTION' AND SPECIFIC_NAME=@fonsiyonAdi";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@fonsiyonAdi", fonsiyonAdi ?? string.Empty);
                SqlDataReader Reader = cmd.ExecuteReader();
                bool durum = false;
                if (Reader.Read())
                {
                    durum = true;
                }
                else
                {
                    durum = false;
                }
                Reader.Close();
                conn.Close();

                return durum;
            }
            catch
            {
                conn.Close();
                return false;
            }
        }

        /// <summary>
        /// Looks up sys.procedures in the connected database by name; a row on the first read gives
        /// true, and any failure gives false.
        /// </summary>
        public bool procedureVarmi(string procedureAdi)
        {
            bool durum = false;
            SqlConnection conn = new SqlConnection(frmDashBoardGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT NAME FROM sys.procedures WHERE name=@procedureAdi", conn);
                cmd.Parameters.AddWithValue("@procedureAdi", procedureAdi ?? string.Empty);
                SqlDataReader Reader = cmd.ExecuteReader();
                if (Reader.Read())
                {
                    durum = true;
                }
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return durum;
        }

        /// <summary>
        /// Uses the dbo.sysobjects view filtered to type 'TR', so an object with this name counts
        /// only if it is a trigger.
        /// </summary>
        public bool triggerVarmi(string triggderAdi)
        {
            SqlConnection conn = new SqlConnection(frmDashBoardGiris.connString);

            try
            {
                conn.Open();
                string sql = "SET DATEFORMAT ymd SELECT * FROM dbo.sysobjects WHERE Name = @triggderAdi AND type = 'TR'";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@triggderAdi", triggderAdi ?? string.Empty);
                SqlDataReader Reader = cmd.ExecuteReader();
                bool durum = false;
                if (Reader.Read())
                {
                    durum = true;
                }
                else
                {
                    durum = false;
                }
                Reader.Close();
                conn.Close();

                return durum;
            }
            catch
            {
                conn.Close();
                return false;
            }
        }

        /// <summary>
        /// Queries master.dbo.sysdatabases, so the answer covers the whole server rather than only
        /// the database named in the connection string.
        /// </summary>
        public bool DataBaseVarmi(string dbAdi)
        {
            SqlConnection conn = new SqlConnection(frmDashBoardGiris.connString);
            bool durum = false;
            try
            {
                conn.Open();
                string sql = "SELECT count(*) as SAYI FROM master.dbo.sysdatabases WHERE name = @dbAdi";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@dbAdi", dbAdi ?? string.Empty);
                SqlDataReader Reader = cmd.ExecuteReader();
                int sayi = 0;
                if (Reader.Read())
                {
                    sayi = int.Parse(Reader["SAYI"].ToString());
                    if (sayi > 0) { durum = true; }
                }
                Reader.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return durum;
        }

        /// <summary>
        /// Tests the value by letting int.Parse throw: "42" and "-7" give true, while "4.2",
        /// "3000000000" (overflow) and null all throw and give false.
        /// </summary>
        public static bool Sayimi(string deger)
        {
            bool durum = false;
            try
            {
                int.Parse(deger);
                durum = true;
            }
            catch { durum = false; }

            return durum;
        }

        /// <summary>
        /// Executes the given text unchanged as a non-query, so it may hold several statements.
        /// Returns true once execution completes, and shows the info box only when mesajCiksinmi is
        /// true and only after success.
        /// </summary>
        public static bool SQLCalistir(string sql,bool mesajCiksinmi)
        {
            bool durum = false;
            string gecis = "GUNCELLEME";
            SqlConnection conn = new SqlConnection(frmDashBoardGiris.connString);
            
            // Only SqlException is caught and turned into false; exceptions of other types
            // propagate to the caller.
            try
            {
                conn.Open();

                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.CommandTimeout = 7200; //2 saat olarak esitledim.
                cmd.ExecuteNonQuery();
                durum = true;
                if(mesajCiksinmi)
                    MessageBox.Show("İşlem Yapıldı.", "...:::Bilgi:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                conn.Close();
            }
            catch (SqlException) {  durum = false; conn.Close(); }
            return durum;
        }

        /// <summary>
        /// Returns the WinINet result directly; the connection-type flags in Desc are discarded,
        /// and the reserved argument is passed as 0.
        /// </summary>
        public static bool IsConnectedToInternet()
        {
            int Desc;
            return InternetGetConnectedState(out Desc, 0);
        }

        /// <summary>
        /// Turns the text into ASCII bytes and Base64-encodes them, so "abc" becomes "YWJj".
        /// Characters outside ASCII become '?' before encoding, and a null argument throws.
        /// </summary>
        public static string Sifrele(string data)
        {
            byte[] encData_byte = System.Text.Encoding.ASCII.GetBytes(data);
            string encodedData = Convert.ToBase64String(encData_byte);
            return encodedData;
        }

        /// <summary>
        /// Reverses Sifrele. Input that is not valid Base64, such as "abc", whose length is not a
        /// multiple of four, is returned unchanged, and null comes back as null.
        /// </summary>
        public static string SifreCoz(string data) 
        {
            try
            {
                byte[] decData_byte = Convert.FromBase64String(data);
                string decodedData = System.Text.Encoding.ASCII.GetString(decData_byte);
                return decodedData;
            }
            catch
            {
                return data;
            }
        }
    }
}
