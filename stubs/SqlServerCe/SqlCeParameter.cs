// Stand-in for SQL Server Compact's SqlCeParameter and SqlCeParameterCollection: a name and a
// value, bound by SqlCeCommand to the SQLite statement by name (Mono.Data.Sqlite).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeParameter : DbParameter
    {
        private object value;

        public SqlCeParameter() { }

        public SqlCeParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            this.value = value;
        }

        /// <summary>
        /// DbType, Direction, Size and the source settings are kept but never read, since
        /// SqlCeCommand binds only ParameterName and Value. A type or size set here does not shape
        /// the bound value, and an output or return-value parameter is never filled in, as it would
        /// be in SQL Server Compact.
        /// </summary>
        public override DbType DbType { get; set; } = DbType.Object;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public override void ResetDbType()
        {
            DbType = DbType.Object;
        }
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        private readonly List<SqlCeParameter> liste = new List<SqlCeParameter>();

        internal SqlCeParameterCollection() { }

        public SqlCeParameter Add(SqlCeParameter value)
        {
            liste.Add(value);
            return value;
        }

        /// <summary>The old Add(name, value) form the code uses throughout.</summary>
        public SqlCeParameter Add(string parameterName, object value)
        {
            return Add(new SqlCeParameter(parameterName, value));
        }

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            return Add(new SqlCeParameter(parameterName, value));
        }

        public override int Add(object value)
        {
            liste.Add((SqlCeParameter)value);
            return liste.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object o in values) Add(o);
        }

        public new SqlCeParameter this[int index]
        {
            get { return liste[index]; }
            set { liste[index] = value; }
        }

        public new SqlCeParameter this[string parameterName]
        {
            get { return liste[IndexOfGecerli(parameterName)]; }
            set { liste[IndexOfGecerli(parameterName)] = value; }
        }

        private int IndexOfGecerli(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i < 0) throw new IndexOutOfRangeException("No parameter named " + parameterName + ".");
            return i;
        }

        public override int Count { get { return liste.Count; } }
        public override object SyncRoot { get { return ((ICollection)liste).SyncRoot; } }
        public override void Clear() { liste.Clear(); }
        public override bool Contains(object value) { return liste.Contains(value as SqlCeParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)liste).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return liste.GetEnumerator(); }
        public override int IndexOf(object value) { return liste.IndexOf(value as SqlCeParameter); }

        public override int IndexOf(string parameterName)
        {
            for (int i = 0; i < liste.Count; i++)
                if (string.Equals(liste[i].ParameterName, parameterName, StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }

        public override void Insert(int index, object value) { liste.Insert(index, (SqlCeParameter)value); }
        public override void Remove(object value) { liste.Remove(value as SqlCeParameter); }
        public override void RemoveAt(int index) { liste.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { liste.RemoveAt(IndexOfGecerli(parameterName)); }
        protected override DbParameter GetParameter(int index) { return liste[index]; }
        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }
        protected override void SetParameter(int index, DbParameter value) { liste[index] = (SqlCeParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { this[parameterName] = (SqlCeParameter)value; }
    }
}
