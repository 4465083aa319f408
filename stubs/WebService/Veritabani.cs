// Stand-in for the automation web service: shared SQL helpers on the SQLite file of the SQL Server stand-in
// ($NORVELIA_STUB_DIR/erp.db, default /tmp/norvelia/erp.db). Values always go in as parameters (@p0, @p1, …).
// As the program's own SQL helpers do, a failing statement is logged and answers "nothing" (empty table, "", 0, false).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace OtomasyonServisi
{
    public static class Veritabani
    {
        public static string Yol
        {
            get
            {
                string klasor = Environment.GetEnvironmentVariable("NORVELIA_STUB_DIR");
                if (string.IsNullOrEmpty(klasor)) klasor = "/tmp/norvelia";
                return Path.Combine(klasor, "erp.db");
            }
        }

        static readonly object kilit = new object();

        public static SqliteConnection BaglantiAc()
        {
            var c = new SqliteConnection("Data Source=" + Yol + ";Version=3;DateTimeFormat=ISO8601;Journal Mode=WAL;");
            c.Open();
            using (var k = c.CreateCommand()) { k.CommandText = "PRAGMA busy_timeout=10000"; k.ExecuteNonQuery(); }
            return c;
        }

        /// <summary>A parameter value as SQLite stores it: dates as 'yyyy-MM-dd HH:mm:ss.fff' text, bools as 0/1.</summary>
        public static object SqlDegeri(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is DateTime d) return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is bool b) return b ? 1 : 0;
            if (v is float f) return (double)f;
            return v;
        }

        static SqliteCommand Komut(SqliteConnection c, string sql, object[] degerler)
        {
            var k = c.CreateCommand();
            k.CommandText = sql;
            for (int i = 0; i < degerler.Length; i++)
                k.Parameters.Add(new SqliteParameter("@p" + i, SqlDegeri(degerler[i])));
            return k;
        }

        static void Hata(string sql, Exception ex)
        {
            Console.Error.WriteLine("SQL error: " + ex.Message + "\n  in: " + sql);
        }

        /// <summary>Runs a query into a DataTable named tabloAdi (columns typed from their declared SQL types).</summary>
        public static DataTable TabloOku(string sql, string tabloAdi, params object[] degerler)
        {
            var t = new DataTable(tabloAdi);
            try
            {
                lock (kilit)
                using (var c = BaglantiAc())
                using (var k = Komut(c, sql, degerler))
                using (var r = k.ExecuteReader())
                {
                    TabloDoldur(r, t);
                }
            }
            catch (Exception ex) { Hata(sql, ex); }
            return t;
        }

        public static void TabloDoldur(IDataReader r, DataTable t)
        {
            int n = r.FieldCount;
            var tipler = new Type[n];
            for (int i = 0; i < n; i++)
            {
                string ad = r.GetName(i);
                string tipAdi = "";
                try { tipAdi = (r.GetDataTypeName(i) ?? "").ToUpperInvariant(); } catch { }
                tipler[i] = TipBul(tipAdi);
                string benzersiz = ad; int s = 1;
                while (t.Columns.Contains(benzersiz)) benzersiz = ad + (s++);
                t.Columns.Add(benzersiz, tipler[i] ?? typeof(object));
            }
            var sayisal = new bool[n];
            for (int i = 0; i < n; i++) sayisal[i] = tipler[i] == typeof(int) || tipler[i] == typeof(long) || tipler[i] == typeof(double) || tipler[i] == typeof(bool);
            var satirlar = new List<object[]>();
            while (r.Read())
            {
                var satirDegerleri = new object[n];
                for (int i = 0; i < n; i++)
                {
                    object v;
                    // a numeric column may hold text (SQLite keeps what it is given): GetString succeeds only for text
                    if (r.IsDBNull(i)) v = DBNull.Value;
                    else if (sayisal[i]) { try { v = r.GetString(i); } catch { try { v = r.GetValue(i); } catch { v = DBNull.Value; } } }
                    else { try { v = r.GetValue(i); } catch { try { v = r.GetString(i); } catch { v = DBNull.Value; } } }
                    satirDegerleri[i] = v;
                }
                satirlar.Add(satirDegerleri);
            }
            // a declared type that some stored value does not fit (SQLite keeps what it is given) falls back to text
            for (int i = 0; i < n; i++)
            {
                if (tipler[i] == null || tipler[i] == typeof(string)) continue;
                foreach (var satirDegerleri in satirlar)
                    if (satirDegerleri[i] != DBNull.Value && Donustur(satirDegerleri[i], tipler[i]) == DBNull.Value && !(satirDegerleri[i] is string bos && bos.Trim() == "")) { tipler[i] = typeof(string); t.Columns[i].DataType = typeof(string); break; }
            }
            // columns without a declared type (expressions) take the type of their values
            for (int i = 0; i < n; i++)
            {
                if (tipler[i] != null) continue;
                Type tip = null;
                foreach (var satirDegerleri in satirlar)
                {
                    if (satirDegerleri[i] == DBNull.Value) continue;
                    Type vt = satirDegerleri[i] is long || satirDegerleri[i] is int ? typeof(int) : satirDegerleri[i] is double || satirDegerleri[i] is decimal || satirDegerleri[i] is float ? typeof(double) : satirDegerleri[i] is DateTime ? typeof(DateTime) : typeof(string);
                    if (tip == null) tip = vt;
                    else if (tip != vt) tip = (tip == typeof(int) && vt == typeof(double)) || (tip == typeof(double) && vt == typeof(int)) ? typeof(double) : typeof(string);
                }
                if (tip == typeof(int) && satirlar.Exists(satirDegerleri => satirDegerleri[i] is long l && (l > int.MaxValue || l < int.MinValue))) tip = typeof(long);
                t.Columns[i].DataType = tip ?? typeof(string);
            }
            foreach (var satirDegerleri in satirlar)
            {
                var satir = t.NewRow();
                for (int i = 0; i < n; i++) satir[i] = Donustur(satirDegerleri[i], t.Columns[i].DataType);
                t.Rows.Add(satir);
            }
            t.AcceptChanges();
        }

        static Type TipBul(string tipAdi)
        {
            if (tipAdi == "") return null;
            if (tipAdi.Contains("BIGINT")) return typeof(long);
            if (tipAdi.Contains("INT")) return typeof(int);
            if (tipAdi.Contains("BIT") || tipAdi.Contains("BOOL")) return typeof(bool);
            if (tipAdi.Contains("FLOAT") || tipAdi.Contains("REAL") || tipAdi.Contains("DOUB") || tipAdi.Contains("MONEY") || tipAdi.Contains("NUMERIC") || tipAdi.Contains("DECIMAL")) return typeof(double);
            if (tipAdi.Contains("DATE") || tipAdi.Contains("TIME")) return typeof(DateTime);
            if (tipAdi.Contains("UNIQUEIDENTIFIER")) return typeof(string);
            if (tipAdi.Contains("CHAR") || tipAdi.Contains("TEXT") || tipAdi.Contains("CLOB")) return typeof(string);
            return null;
        }

        public static object Donustur(object v, Type tip)
        {
            if (v == null || v == DBNull.Value) return DBNull.Value;
            try
            {
                if (tip == typeof(string)) return v is DateTime dt ? dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
                if (tip == typeof(DateTime)) return v is DateTime ? v : TarihCoz(Convert.ToString(v, CultureInfo.InvariantCulture));
                if (tip == typeof(bool)) return v is string s ? (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToInt64(v) != 0;
                if (v is string str && str.Trim() == "") return DBNull.Value;
                return Convert.ChangeType(v, tip, CultureInfo.InvariantCulture);
            }
            catch { return DBNull.Value; }
        }

        public static object TarihCoz(string s)
        {
            DateTime d;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return DBNull.Value;
        }

        public static DataSet Kume(string sql, string tabloAdi, params object[] degerler)
        {
            var ds = new DataSet("NewDataSet");
            ds.Tables.Add(TabloOku(sql, tabloAdi, degerler));
            return ds;
        }

        /// <summary>First column of the first row, or null when there is none.</summary>
        public static object Deger(string sql, params object[] degerler)
        {
            try
            {
                lock (kilit)
                using (var c = BaglantiAc())
                using (var k = Komut(c, sql, degerler))
                using (var r = k.ExecuteReader())
                {
                    if (!r.Read() || r.FieldCount == 0 || r.IsDBNull(0)) return null;
                    // text as stored (also in a numeric column); numbers as numbers
                    try { return r.GetString(0); } catch { return r.GetValue(0); }
                }
            }
            catch (Exception ex) { Hata(sql, ex); return null; }
        }

        public static string Metin(string sql, params object[] degerler)
        {
            object v = Deger(sql, degerler);
            if (v == null) return "";
            if (v is double d) return d.ToString(CultureInfo.InvariantCulture);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public static double Sayi(string sql, params object[] degerler)
        {
            object v = Deger(sql, degerler);
            return SayiyaCevir(v);
        }

        public static double SayiyaCevir(object v)
        {
            if (v == null || v == DBNull.Value) return 0;
            if (v is string s) { double d; return double.TryParse(s.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0; }
            try { return Convert.ToDouble(v, CultureInfo.InvariantCulture); } catch { return 0; }
        }

        public static int Tamsayi(string sql, params object[] degerler)
        {
            return (int)Math.Round(Sayi(sql, degerler));
        }

        public static bool Varmi(string sql, params object[] degerler)
        {
            return Deger(sql, degerler) != null;
        }

        /// <summary>Runs a statement; answers the number of rows changed, or -1 when it failed.</summary>
        public static int Calistir(string sql, params object[] degerler)
        {
            try
            {
                lock (kilit)
                using (var c = BaglantiAc())
                using (var k = Komut(c, sql, degerler))
                    return k.ExecuteNonQuery();
            }
            catch (Exception ex) { Hata(sql, ex); return -1; }
        }

        /// <summary>Inserts one row: column names and values side by side (values as parameters). Answers the new rowid, or -1.</summary>
        public static long Ekle(string tablo, string[] kolonlar, object[] degerler)
        {
            var parametreAdlari = new string[kolonlar.Length];
            for (int i = 0; i < parametreAdlari.Length; i++) parametreAdlari[i] = "@p" + i;
            string sql = "INSERT INTO " + tablo + " (" + string.Join(",", kolonlar) + ") VALUES (" + string.Join(",", parametreAdlari) + ")";
            try
            {
                lock (kilit)
                using (var c = BaglantiAc())
                using (var k = Komut(c, sql, degerler))
                {
                    k.ExecuteNonQuery();
                    using (var kimlikKomutu = c.CreateCommand()) { kimlikKomutu.CommandText = "SELECT last_insert_rowid()"; return Convert.ToInt64(kimlikKomutu.ExecuteScalar()); }
                }
            }
            catch (Exception ex) { Hata(sql, ex); return -1; }
        }

        /// <summary>A DataSet whose one table has the given columns and no rows (for answers that carry no rows).</summary>
        public static DataSet BosKume(string tabloAdi, params string[] kolonlar)
        {
            var ds = new DataSet("NewDataSet");
            var t = ds.Tables.Add(tabloAdi);
            foreach (var k in kolonlar) t.Columns.Add(k);
            return ds;
        }

        public static string Yeni() { return Guid.NewGuid().ToString(); }
    }
}
