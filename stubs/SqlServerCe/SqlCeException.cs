// Stand-in for SQL Server Compact's SqlCeException: every failure of the SQLite engine behind the
// SqlCe* stand-in classes (Mono.Data.Sqlite) comes out as this type, with SQLite's message.
using System;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    [Serializable]
    public class SqlCeException : DbException
    {
        public SqlCeException(string message) : base(message) { }

        public SqlCeException(string message, Exception innerException) : base(message, innerException) { }

        internal static SqlCeException From(Exception ex)
        {
            SqlCeException ce = ex as SqlCeException;
            if (ce != null) return ce;
            return new SqlCeException(ex.Message, ex);
        }
    }
}
