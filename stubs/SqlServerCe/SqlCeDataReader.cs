// Stand-in for SQL Server Compact's SqlCeDataReader: hands on to the Mono.Data.Sqlite reader of
// the command's SQLite statement. A datetime column holding text that is not a date comes back as
// that text instead of failing; SQLite errors come out as SqlCeException.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly SqliteDataReader inner;
        private readonly SqliteCommand komut;

        internal SqlCeDataReader(SqliteDataReader inner, SqliteCommand komut)
        {
            this.inner = inner;
            this.komut = komut;
        }

        public override bool Read()
        {
            try { return inner.Read(); }
            catch (SqliteException ex) { throw SqlCeException.From(ex); }
        }

        public override bool NextResult()
        {
            try { return inner.NextResult(); }
            catch (SqliteException ex) { throw SqlCeException.From(ex); }
        }

        public override void Close()
        {
            inner.Close();
            komut.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !inner.IsClosed) Close();
            base.Dispose(disposing);
        }

        public override object GetValue(int ordinal)
        {
            try { return inner.GetValue(ordinal); }
            catch (FormatException)
            {
                // Text in a datetime column that SQLite's provider cannot read as a date.
                return inner.GetString(ordinal);
            }
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, inner.FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(inner.GetOrdinal(name)); } }

        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }

        public override bool GetBoolean(int ordinal) { return inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        /// <summary>
        /// Unlike GetValue and the indexers, this has no fallback for text that is not a date. The
        /// provider's exception comes out as it is, not as SqlCeException.
        /// </summary>
        public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return inner.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetString(int ordinal) { return inner.GetString(ordinal); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
    }
}
