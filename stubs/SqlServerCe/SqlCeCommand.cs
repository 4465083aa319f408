// Stand-in for SQL Server Compact's SqlCeCommand: runs its text on the SQLite file of its
// SqlCeConnection through Mono.Data.Sqlite, after the few rewrites of SqlCeSozdizimi.cs, with its
// @name parameters bound by name. SQLite errors come out as SqlCeException.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private string commandText = "";
        private SqlCeConnection connection;
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();
        private int commandTimeout;

        public SqlCeCommand() { }

        public SqlCeCommand(string commandText)
        {
            this.commandText = commandText ?? "";
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            this.commandText = commandText ?? "";
            this.connection = connection;
        }

        public override string CommandText
        {
            get { return commandText; }
            set { commandText = value ?? ""; }
        }

        /// <summary>0 (the only value SQL Server Compact takes) means wait without a set limit; a
        /// locked SQLite file is retried for up to 30 seconds then.</summary>
        public override int CommandTimeout
        {
            get { return commandTimeout; }
            // Any value is accepted here, unlike SQL Server Compact, which throws on anything but
            // 0. IcKomut passes a positive value on as the SQLite command timeout in seconds and
            // turns 0 or a negative value into 30.
            set { commandTimeout = value; }
        }

        /// <summary>
        /// The value is stored but never read, so the text always runs as SQL. A TableDirect
        /// command, which SQL Server Compact treats as a table name to open, fails here unless the
        /// text is itself a valid statement.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;

        public new SqlCeConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlCeConnection)value; }
        }

        public new SqlCeParameterCollection Parameters { get { return parameters; } }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        protected override DbTransaction DbTransaction { get; set; }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public override void Cancel() { }

        /// <summary>
        /// This does nothing and does not check the connection, where SQL Server Compact's Prepare
        /// compiles the command once. Here each Execute call builds a new SqliteCommand through
        /// IcKomut, so the SQL is prepared anew every time.
        /// </summary>
        public override void Prepare() { }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlCeParameter();
        }

        public new SqlCeParameter CreateParameter()
        {
            return new SqlCeParameter();
        }

        private SqliteCommand IcKomut()
        {
            if (connection == null)
                throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            SqliteCommand cmd = new SqliteCommand(SqlCeSozdizimi.Cevir(commandText), connection.Inner);
            cmd.CommandTimeout = commandTimeout > 0 ? commandTimeout : 30;
            foreach (SqlCeParameter p in parameters)
            {
                string ad = p.ParameterName ?? "";
                if (ad.Length > 0 && ad[0] != '@' && ad[0] != ':' && ad[0] != '$') ad = "@" + ad;
                object deger = p.Value ?? DBNull.Value;
                // A uniqueidentifier goes into the offline tables' nvarchar columns as its text, as SQL Server
                // converts it (SQLite would store the 16 bytes).
                if (deger is Guid) deger = ((Guid)deger).ToString().ToUpperInvariant();
                cmd.Parameters.Add(new SqliteParameter(ad, deger));
            }
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            try
            {
                using (SqliteCommand cmd = IcKomut())
                    return cmd.ExecuteNonQuery();
            }
            catch (SqliteException ex) { throw SqlCeException.From(ex); }
        }

        public override object ExecuteScalar()
        {
            try
            {
                using (SqliteCommand cmd = IcKomut())
                    return cmd.ExecuteScalar();
            }
            catch (SqliteException ex) { throw SqlCeException.From(ex); }
        }

        public new SqlCeDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new SqlCeDataReader ExecuteReader(CommandBehavior behavior)
        {
            try
            {
                SqliteCommand cmd = IcKomut();
                return new SqlCeDataReader(cmd.ExecuteReader(behavior), cmd);
            }
            catch (SqliteException ex) { throw SqlCeException.From(ex); }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }
    }
}
