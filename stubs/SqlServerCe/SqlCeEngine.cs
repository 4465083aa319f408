// Stand-in for SQL Server Compact's SqlCeEngine: CreateDatabase makes a new SQLite file at the
// connection string's Data Source; Shrink runs VACUUM on it; Repair checks it with
// PRAGMA integrity_check and rebuilds it with VACUUM (SQLite keeps every row it can read).
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeEngine : IDisposable
    {
        public SqlCeEngine() { }

        public SqlCeEngine(string connectionString)
        {
            LocalConnectionString = connectionString;
        }

        public string LocalConnectionString { get; set; }

        public void CreateDatabase()
        {
            string yol = SqlCeConnection.DosyaYolu(LocalConnectionString);
            if (yol == "")
                throw new ArgumentException("The connection string has no Data Source.");
            if (File.Exists(yol))
                throw new SqlCeException("The database file already exists. [ Data Source = " + yol + " ]");
            using (SqliteConnection c = SqlCeConnection.Ac(yol)) { }
        }

        public void Shrink()
        {
            Calistir(LocalConnectionString, "VACUUM");
        }

        public void Repair(string connectionString, RepairOption options)
        {
            string cs = string.IsNullOrEmpty(connectionString) ? LocalConnectionString : connectionString;
            Calistir(cs, "PRAGMA integrity_check");
            Calistir(cs, "VACUUM");
        }

        private static object Calistir(string connectionString, string sql)
        {
            string yol = SqlCeConnection.DosyaYolu(connectionString);
            if (!File.Exists(yol))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + yol + " ]");
            try
            {
                using (SqliteConnection c = SqlCeConnection.Ac(yol))
                using (SqliteCommand cmd = new SqliteCommand(sql, c))
                    return cmd.ExecuteScalar();
            }
            catch (SqliteException ex) { throw SqlCeException.From(ex); }
        }

        public void Dispose() { }
    }
}
