// Stand-in for the automation web service: operations that receive ready T-SQL from the client (sqlCalistir,
// DataSetDondur, tablodanVeriOku, EvrakKilitlimi, the offline Pull* operations) run it, as the real service runs it on
// SQL Server, through System.Data.SqlClient on the SQL Server stand-in (127.0.0.1,14330), which turns T-SQL into
// SQLite on the same erp.db file. Connection string from $NORVELIA_SQL_CONN when set.
using System;
using System.Data;
using System.Data.SqlClient;

namespace OtomasyonServisi
{
    public static class TSql
    {
        public static string BaglantiCumlesi
        {
            get
            {
                string c = Environment.GetEnvironmentVariable("NORVELIA_SQL_CONN");
                return string.IsNullOrEmpty(c) ? "Data Source=127.0.0.1,14330;Initial Catalog=NORVELIA_DEMO;User ID=sa;Password=stub;Pooling=false" : c;
            }
        }

        /// <summary>Opens a connection, trying again a few times when the login fails.</summary>
        static SqlConnection Ac()
        {
            for (int deneme = 1; ; deneme++)
            {
                var c = new SqlConnection(BaglantiCumlesi);
                try { c.Open(); return c; }
                catch (SqlException) when (deneme < 4) { c.Dispose(); System.Threading.Thread.Sleep(200 * deneme); }
            }
        }

        public static DataTable Tablo(string sql, string tabloAdi)
        {
            var t = new DataTable(string.IsNullOrEmpty(tabloAdi) ? "Table" : tabloAdi);
            if (string.IsNullOrWhiteSpace(sql)) return t;
            try
            {
                using (var c = Ac())
                {
                    using (var k = new SqlCommand(sql, c) { CommandTimeout = 600 })
                    using (var r = k.ExecuteReader())
                        t.Load(r);
                }
            }
            catch (Exception ex) { Console.Error.WriteLine("T-SQL error: " + ex.Message + "\n  in: " + sql); }
            return t;
        }

        public static bool Calistir(string sql)
        {
            if (string.IsNullOrWhiteSpace(sql)) return false;
            try
            {
                using (var c = Ac())
                {
                    using (var k = new SqlCommand(sql, c) { CommandTimeout = 600 })
                        k.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex) { Console.Error.WriteLine("T-SQL error: " + ex.Message + "\n  in: " + sql); return false; }
        }
    }
}
