/*
 * Helpers for an application that talks to the SQL Server database named by
 * WS.frmServerGiris.connString. They check whether triggers, columns, tables, functions,
 * procedures and databases exist, read a version number and a database's data-file folder, run
 * free-form SQL batches, and read or save rows of the MBTEVRAKSABLONLAR template table. A
 * number-string formatter and a wininet connectivity check sit alongside them. Each database
 * method creates its own connection rather than sharing one, and most of them turn any error into
 * a default result (false, 0 or an empty string), so callers cannot tell "absent" from "failed".
 * evrakSablonlarinaKaydet calls kayitliSablonVarmi first, and that ID decides whether it inserts
 * or updates.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRo
{
    public class clsGuncelle
    {
        /// <summary>
        /// Backing field for guncellemeVarmi, which the constructor starts at false.
        /// </summary>
        bool rp;
        bool guncellemeVarmi { get => rp; set => rp = value; }

        /// <summary>
        /// Imports the Windows wininet function that reports whether the machine sees itself as
        /// connected; Description receives connection-type flags.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]

        private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);
        public clsGuncelle()
        {
            guncellemeVarmi = false;
        }


        /// <summary>
        /// Discards the flags and passes 0 as the reserved argument, so only the function's
        /// true/false result is returned.
        /// </summary>
        public static bool IsConnectedToInternet()
        {
            int Desc;
            return InternetGetConnectedState(out Desc, 0);
        }
        /// <summary>
        /// Pads or cuts the part after the comma to at most uzunluk characters, and appends ",00"
        /// when there is no comma; for example "12,5" with uzunluk 2 gives "12,50" and "7" gives
        /// "7,00".
        /// </summary>
        public static string sayiCevir(string sayi, int uzunluk)
        {

            string tamKismi = "0";
            string ondalikKismi = "0";
            string sayiFormatlı = "0";
            int indexOf = sayi.IndexOf(",");
            int ondalikKisminUzunlugu = 0;


            if (indexOf != -1)
            {

                try
                {
                    // Adding four zeros lets the Substring calls below read up to four more
                    // decimal places than were given, so a short fraction is padded rather than
                    // causing an exception.
                    sayi += "0000";
                    string tamMetin = sayi.Substring(0, indexOf);
                    // decimal.Parse uses the current culture and drops a leading minus on a zero
                    // value, so "-0" becomes "0".
                    tamKismi = decimal.Parse(tamMetin).ToString();
                    // Restores the lost sign: for "-0,5" the parsed whole part "0" becomes "-0"
                    // again, and uzunluk 2 then yields "-0,50".
                    if (tamMetin.Trim().StartsWith("-") && !tamKismi.StartsWith("-")) tamKismi = "-" + tamKismi;
                    // Counts the characters after the comma in the padded string, assuming the
                    // whole part kept its printed length; for "12,5" padded to "12,50000" this is
                    // 8 - 2 - 1 = 5.
                    ondalikKisminUzunlugu = sayi.Length - tamKismi.Length - 1;

                    // When the available decimals fit within uzunluk they are all kept; otherwise
                    // only the first uzunluk are taken, so "12,50000" with uzunluk 2 keeps "50".
                    if (ondalikKisminUzunlugu <= uzunluk)
                    {
                        ondalikKismi = sayi.Substring(indexOf + 1, ondalikKisminUzunlugu);
                    }
                    else
                    {
                        ondalikKismi = sayi.Substring(indexOf + 1, uzunluk);
                    }

                    sayiFormatlı = tamKismi + "," + ondalikKismi;
                }
                catch
                {

                    // Any parse or Substring failure in the block above makes the result the fixed
                    // string "0,00".
                    sayiFormatlı = "0,00";

                }

                return sayiFormatlı;


            }
            else if (indexOf == -1)
            {
                return sayi + ",00";

            }
            else
            {
                return sayi;
            }
        }


        /// <summary>
        /// Each existence check opens its own connection to WS.frmServerGiris.connString. Any error,
        /// including a failed connection, reports false, so "missing" and "unreachable" look the
        /// same to callers.
        /// </summary>
        public bool triggerVarmi(string triggderAdi)
        {
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                // Type 'TR' limits the sysobjects match to triggers; any returned row counts as
                // existence.
                string sqlString = "SET DATEFORMAT ymd SELECT * FROM dbo.sysobjects WHERE Name = @ad AND type = 'TR'";
                SqlCommand sqlCmd = new SqlCommand(sqlString, conn);
                // A null name is sent as DBNull so the parameter is still passed; under the
                // default ANSI_NULLS setting a comparison with NULL matches no row, so the method
                // then reports false.
                sqlCmd.Parameters.AddWithValue("@ad", (object)triggderAdi ?? DBNull.Value);
                SqlDataReader dr = sqlCmd.ExecuteReader();
                bool varmi = false;

                if (dr.Read()) varmi = true;
                else varmi = false;

                dr.Close();
                conn.Close();
                return varmi;
            }
            catch
            {
                conn.Close();
                return false;
            }
        }

        /// <summary>
        /// Counts INFORMATION_SCHEMA.COLUMNS rows matching the table and column names with no
        /// schema filter, so a same-named table in any schema counts; errors leave the result
        /// false.
        /// </summary>
        public bool kolonVarmi(string TabloAdi, string KolonAdi)
        {
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            bool varmi = false;
            try
            {
                conn.Open();
                string sqlString = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @tablo AND COLUMN_NAME=@kolon";
                SqlCommand sqlCmd = new SqlCommand(sqlString, conn);
                sqlCmd.Parameters.AddWithValue("@tablo", (object)TabloAdi ?? DBNull.Value);
                sqlCmd.Parameters.AddWithValue("@kolon", (object)KolonAdi ?? DBNull.Value);
                SqlDataReader dr = sqlCmd.ExecuteReader();
                int sayi = 0;

                if (dr.Read())
                {
                    // The count comes back as an object and is parsed through its string form; any
                    // count above zero means the column exists.
                    sayi = int.Parse(dr["SAYI"].ToString());

                    if (sayi > 0) varmi = true;
                }
                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();

            }
            return varmi;

        }
        /// <summary>
        /// INFORMATION_SCHEMA.TABLES lists views as well as base tables, so a view with this name
        /// also returns true; the schema is not filtered and errors give false.
        /// </summary>
        public bool tabloVarmi(string TabloAdi)
        {
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            bool varmi = false;
            try
            {
                conn.Open();
                string sqlString = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @tablo";
                SqlCommand sqlCmd = new SqlCommand(sqlString, conn);
                sqlCmd.Parameters.AddWithValue("@tablo", (object)TabloAdi ?? DBNull.Value);
                SqlDataReader dr = sqlCmd.ExecuteReader();
                int sayi = 0;

                if (dr.Read())
                {
                    sayi = int.Parse(dr["SAYI"].ToString());

                    if (sayi > 0) varmi = true;
                }
                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();

            }
            return varmi;

        }


        /// <summary>
        /// Looks only at routines of type FUNCTION and compares against SPECIFIC_NAME; a returned
        /// row means true, and any error means false.
        /// </summary>
        public bool fonksiyonVarmi(string fonsiyonAdi)
        {
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                string sqlString = "SET DATEFORMAT ymd SELECT * FROM INFORMATION_SCHEMA.ROUTINES WHERE ROUTINE_TYPE = 'FUNCTION' AND SPECIFIC_NAME=@ad";
                SqlCommand sqlCmd = new SqlCommand(sqlString, conn);
                sqlCmd.Parameters.AddWithValue("@ad", (object)fonsiyonAdi ?? DBNull.Value);
                SqlDataReader dr = sqlCmd.ExecuteReader();
                bool varmi = false;

                if (dr.Read()) varmi = true;
                else varmi = false;

                dr.Close();
                conn.Close();
                return varmi;
            }
            catch
            {
                conn.Close();
                return false;
            }
        }

        /// <summary>
        /// Checks sys.procedures by name in the current database; the result stays false when no
        /// row is read or when anything throws.
        /// </summary>
        public bool procedureVarmi(string procedureAdi)
        {

            bool varmi = false;

            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();

                string sql = "SELECT NAME FROM sys.procedures WHERE name=@ad";

                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@ad", (object)procedureAdi ?? DBNull.Value);
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read()) varmi = true;

                conn.Close();
            }
            catch
            {
                conn.Close();
            }

            return varmi;

        }
        /// <summary>
        /// Returns the folder of the database's primary data file, or "" when the database is not
        /// found or an error occurs.
        /// </summary>
        public string DataBaseBulunduguDirectory(string dbAdi)
        {
            string directory = "";
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            bool varmi = false;
            try
            {
                conn.Open();

                // The SQL normalises ".MDF" to ".mdf" and then removes "name.mdf"; for name Muh
                // and file C:\Data\Muh.MDF the DIRECTORY column is "C:\Data\".
                string sql = "SELECT name,filename,replace(REPLACE(filename,'.MDF','.mdf'),name +'.mdf','') as DIRECTORY  FROM master.dbo.sysdatabases WHERE name = @ad";

                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@ad", (object)dbAdi ?? DBNull.Value);
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    // Removes every remaining occurrence of the database name and both cases of
                    // ".mdf" from the SQL-side result before returning it.
                    directory = dr["DIRECTORY"].ToString().Replace(dbAdi, "").Replace(".mdf", "").Replace(".MDF", "");

                }
                dr.Close();
                conn.Close();
            }
            catch
            {
                directory = "";
                conn.Close();
            }
            return directory;
        }
        /// <summary>
        /// Counts rows in master.dbo.sysdatabases with this name; a count above zero gives true,
        /// while no row or any error gives false.
        /// </summary>
        public bool DataBaseVarmi(string dbAdi)
        {
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            bool varmi = false;
            try
            {
                conn.Open();
                string sqlString = "SELECT count(*) as SAYI FROM master.dbo.sysdatabases WHERE name = @ad";
                SqlCommand sqlCmd = new SqlCommand(sqlString, conn);
                sqlCmd.Parameters.AddWithValue("@ad", (object)dbAdi ?? DBNull.Value);
                SqlDataReader dr = sqlCmd.ExecuteReader();
                int sayi = 0;

                if (dr.Read())
                {
                    sayi = int.Parse(dr["SAYI"].ToString());

                    if (sayi > 0) varmi = true;
                }
                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();

            }
            return varmi;

        }
        /// <summary>
        /// Reads VERSIYON from the first row MBTVERSIYON returns and yields 0 when there is no row,
        /// the value is not positive, or anything throws.
        /// </summary>
        public int versiyonOku()
        {
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            int versiyon = 0;

            try
            {
                conn.Open();
                string sqlString = "SELECT VERSIYON AS SAYI FROM MBTVERSIYON";
                SqlCommand sqlCmd = new SqlCommand(sqlString, conn);
                SqlDataReader dr = sqlCmd.ExecuteReader();
                int sayi = 0;

                if (dr.Read())
                {

                    // Dots are stripped before parsing, so a stored "1.2.3" is read as 123; a
                    // value that still isn't an integer throws and the method returns 0.
                    sayi = int.Parse(dr["SAYI"].ToString().Replace(".", ""));

                    if (sayi > 0)
                        versiyon = sayi;
                }
                dr.Close();
                conn.Close();
            }
            catch
            {

                conn.Close();
            }
            return versiyon;
        }

        /// <summary>
        /// Runs the given text as a batch on a fresh connection with a 7200-second timeout and
        /// returns whether it completed.
        /// </summary>
        public bool sqlCalistir(string sql, bool mesajCiksinmi)
        {
            bool calistimi = false;
            string islemadi = "GUNCELLEME";
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.CommandTimeout = 7200;
                cmd.ExecuteNonQuery();
                calistimi = true;

                // The confirmation box appears only after a successful run and only when
                // mesajCiksinmi is true.
                if (mesajCiksinmi) MessageBox.Show("İşlem Yapıldı.", "...:::Bilgi:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                conn.Close();
            }
            catch (SqlException err)
            {
                calistimi = false;
                conn.Close();
            }
            return calistimi;
        }


        /// <summary>
        /// Static copy of sqlCalistir with the same timeout, message and error handling, callable
        /// without an instance.
        /// </summary>
        public static bool SQLCalistir(string sql, bool mesajCiksinmi)
        {
            bool calistimi = false;
            string islemadi = "GUNCELLEME";
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.CommandTimeout = 7200;
                cmd.ExecuteNonQuery();
                calistimi = true;

                if (mesajCiksinmi) MessageBox.Show("İşlem Yapıldı.", "...:::Bilgi:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                conn.Close();
            }
            catch (SqlException err)
            {
                calistimi = false;
                conn.Close();
            }
            return calistimi;
        }

        /// <summary>
        /// Returns the ID of the first MBTEVRAKSABLONLAR row with this DOSYAYOLU, or 0 when none is
        /// found or on any error; evrakSablonlarinaKaydet treats 0 as "insert a new row".
        /// </summary>
        public static int kayitliSablonVarmi(string dosyaYolu)
        {
            int sonuc = 0;
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                string sqlString = "SET DATEFORMAT ymd SELECT * FROM MBTEVRAKSABLONLAR WHERE DOSYAYOLU=@yol";
                SqlCommand sqlCmd = new SqlCommand(sqlString, conn);
                sqlCmd.Parameters.AddWithValue("@yol", (object)dosyaYolu ?? DBNull.Value);
                SqlDataReader dr = sqlCmd.ExecuteReader();
                if (dr.Read())
                {
                    sonuc = int.Parse(dr["ID"].ToString());
                }

                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
                sonuc = 0;
            }
            return sonuc;
        }
        /// <summary>
        /// Looks up a template by DOSYAADI and returns the DOSYAYOLU of the first row read, or ""
        /// when there is no match or an error occurs.
        /// </summary>
        public static string kayitliSablonDosyaYolu(string sablonAdi)
        {
            string sonuc = "";
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                string sqlString = "SET DATEFORMAT ymd SELECT * FROM MBTEVRAKSABLONLAR WHERE DOSYAADI=@ad";
                SqlCommand sqlCmd = new SqlCommand(sqlString, conn);
                sqlCmd.Parameters.AddWithValue("@ad", (object)sablonAdi ?? DBNull.Value);
                SqlDataReader dr = sqlCmd.ExecuteReader();
                if (dr.Read())
                {
                    sonuc = dr["DOSYAYOLU"].ToString();
                }

                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
                sonuc = "";
            }
            return sonuc;
        }
        /// <summary>
        /// Returns the SORGUCUMLESI (the template's own query) of the first template whose
        /// DOSYAADI matches, or an empty string when none is found, it has no query, or on error.
        /// </summary>
        public static string kayitliSablonSorguCumlesiVarmi(string sablonAdi)
        {
            string sonuc = "";
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                string sqlString = "SET DATEFORMAT ymd SELECT * FROM MBTEVRAKSABLONLAR WHERE DOSYAADI=@ad";
                SqlCommand sqlCmd = new SqlCommand(sqlString, conn);
                sqlCmd.Parameters.AddWithValue("@ad", (object)sablonAdi ?? DBNull.Value);
                SqlDataReader dr = sqlCmd.ExecuteReader();
                if (dr.Read())
                {
                    sonuc = dr["SORGUCUMLESI"].ToString();
                }

                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
                sonuc = "";
            }
            return sonuc;
        }
        /// <summary>
        /// Saves a template keyed on its file path: a new row when kayitliSablonVarmi returns 0,
        /// otherwise an overwrite of every listed column on the row with that ID. Errors are
        /// swallowed, so the caller gets no signal of failure.
        /// </summary>
        public static void evrakSablonlarinaKaydet(string evrakTipi, string dosyaYolu, string dosyaAdi, string tabloAdi, string raporKodu, string sorguCumlesi, string sablonTipi)
        {
            int id = kayitliSablonVarmi(dosyaYolu);

            if (id == 0)
            {
                SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
                try
                {
                    conn.Open();
                    // "WHERE 1=0" returns no rows, so the adapter loads only the column layout for
                    // building a new row; it is given the connection string and manages its own
                    // connection separately from conn.
                    SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM MBTEVRAKSABLONLAR WHERE 1=0", WS.frmServerGiris.connString);
                    DataSet ds = new DataSet("NORVELIA");

                    // FillSchema copies column types, constraints and the primary key into the
                    // DataTable before rows are added.
                    da.FillSchema(ds, SchemaType.Source, "MBTEVRAKSABLONLAR");
                    da.Fill(ds, "MBTEVRAKSABLONLAR");
                    DataTable tbl = ds.Tables["MBTEVRAKSABLONLAR"];
                    DataRow row = tbl.NewRow();
                    row["EVRAKTIPI"] = evrakTipi;
                    row["DOSYAYOLU"] = dosyaYolu;
                    row["DOSYAADI"] = dosyaAdi;
                    row["TABLOADI"] = tabloAdi;
                    row["RAPORKODU"] = raporKodu;
                    row["SORGUCUMLESI"] = sorguCumlesi;
                    row["SABLONTIPI"] = sablonTipi;
                    tbl.Rows.Add(row);

                    // The builder generates INSERT and UPDATE commands from the adapter's SELECT;
                    // it must exist before Update, which then sends the added or changed row to
                    // the server.
                    SqlCommandBuilder cb = new SqlCommandBuilder(da);
                    da.Update(ds, "MBTEVRAKSABLONLAR");

                    conn.Close();
                }
                catch
                {
                    conn.Close();
                }
            }
            else
            {
                SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
                try
                {
                    conn.Open();
                    // id is an int from kayitliSablonVarmi, so the concatenated filter contains
                    // only its digits and fetches that single row.
                    SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM MBTEVRAKSABLONLAR WHERE ID=" + id + "", WS.frmServerGiris.connString);
                    DataSet ds = new DataSet("NORVELIA");

                    da.FillSchema(ds, SchemaType.Source, "MBTEVRAKSABLONLAR");
                    da.Fill(ds, "MBTEVRAKSABLONLAR");
                    DataTable tbl = ds.Tables["MBTEVRAKSABLONLAR"];
                    // Rows.Find works only because FillSchema set the primary key; if the row was
                    // deleted since the lookup, Find returns null, the next assignment throws and
                    // the catch ignores it.
                    DataRow row = tbl.Rows.Find(id);
                    row["EVRAKTIPI"] = evrakTipi;
                    row["DOSYAYOLU"] = dosyaYolu;
                    row["DOSYAADI"] = dosyaAdi;
                    row["TABLOADI"] = tabloAdi;
                    row["RAPORKODU"] = raporKodu;
                    row["SORGUCUMLESI"] = sorguCumlesi;
                    row["SABLONTIPI"] = sablonTipi;


                    SqlCommandBuilder cb = new SqlCommandBuilder(da);
                    da.Update(ds, "MBTEVRAKSABLONLAR");

                    conn.Close();
                }
                catch
                {
                    conn.Close();
                }
            }
        }
    }
}
