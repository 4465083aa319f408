// Stand-in for SQL Server Compact's SqlCeConnection: opens the .sdf file named by "Data Source=…"
// as a SQLite database through Mono.Data.Sqlite. Backslashes become '/', a drive letter is dropped
// and each part of the path is matched without regard to case where the exact name is missing (as
// Mono does with MONO_IOMAP=all); a relative path is taken from the current directory. Other
// options (Password, Persist Security Info, Max Database Size, …) are accepted and ignored.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = "";
        private SqliteConnection inner;

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString)
        {
            this.connectionString = connectionString ?? "";
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public override string Database { get { return ""; } }

        public override string DataSource { get { return DosyaYolu(connectionString); } }

        public override string ServerVersion { get { return inner != null ? inner.ServerVersion : ""; } }

        public override ConnectionState State { get { return inner != null ? inner.State : ConnectionState.Closed; } }

        internal SqliteConnection Inner
        {
            get
            {
                if (inner == null || inner.State != ConnectionState.Open)
                    throw new InvalidOperationException("The connection is not open.");
                return inner;
            }
        }

        public override void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            string yol = DosyaYolu(connectionString);
            if (yol == "")
                throw new ArgumentException("The connection string has no Data Source.");
            // SQL Server Compact opens only an existing database; SqlCeEngine.CreateDatabase makes it.
            if (!File.Exists(yol))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + yol + " ]");
            inner = Ac(yol);
        }

        /// <summary>Opens (and creates when missing) the SQLite file, in WAL mode so that a reader
        /// left open on one connection does not lock out writes through another.</summary>
        internal static SqliteConnection Ac(string yol)
        {
            SqliteConnection c = new SqliteConnection("Data Source=" + yol + ";Version=3;Journal Mode=WAL;Default Timeout=30");
            try
            {
                c.Open();
                using (SqliteCommand cmd = new SqliteCommand("PRAGMA busy_timeout=30000;", c))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                c.Dispose();
                throw SqlCeException.From(ex);
            }
            return c;
        }

        public override void Close()
        {
            if (inner != null)
            {
                inner.Close();
                inner.Dispose();
                inner = null;
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("SQL Server Compact has one database per file.");
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            try { return Inner.BeginTransaction(); }
            catch (SqliteException ex) { throw SqlCeException.From(ex); }
        }

        public new SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand("", this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        /// <summary>The file named by Data Source, as a path of this machine.</summary>
        internal static string DosyaYolu(string connectionString)
        {
            string kaynak = "";
            foreach (string parca in (connectionString ?? "").Split(';'))
            {
                int esit = parca.IndexOf('=');
                if (esit < 0) continue;
                string anahtar = parca.Substring(0, esit).Trim().Replace(" ", "").ToLowerInvariant();
                if (anahtar == "datasource")
                    kaynak = parca.Substring(esit + 1).Trim().Trim('"', '\'');
            }
            if (kaynak == "") return "";
            kaynak = kaynak.Replace('\\', '/');
            if (kaynak.Length >= 2 && kaynak[1] == ':' && char.IsLetter(kaynak[0]))
                kaynak = kaynak.Substring(2);
            string tam = Path.GetFullPath(kaynak);
            return BuyukKucukHarfsizBul(tam);
        }

        /// <summary>Walks the path from its root and, where a part does not exist under its exact
        /// name, takes the entry of that folder whose name matches ignoring case.</summary>
        private static string BuyukKucukHarfsizBul(string tam)
        {
            if (File.Exists(tam) || Directory.Exists(tam)) return tam;
            string[] parcalar = tam.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            string yol = "/";
            for (int i = 0; i < parcalar.Length; i++)
            {
                string aday = Path.Combine(yol, parcalar[i]);
                if (!File.Exists(aday) && !Directory.Exists(aday) && Directory.Exists(yol))
                {
                    foreach (string giris in Directory.GetFileSystemEntries(yol))
                    {
                        if (string.Equals(Path.GetFileName(giris), parcalar[i], StringComparison.OrdinalIgnoreCase))
                        {
                            aday = giris;
                            break;
                        }
                    }
                }
                yol = aday;
            }
            return yol;
        }
    }
}
