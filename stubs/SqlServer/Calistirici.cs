// Stand-in for SQL Server (TDS on loopback, statements run on SQLite): runs the statements of one batch or
// sp_executesql call on the SQLite file through Mono.Data.Sqlite and writes the results as TDS tokens.
// Stored procedures, functions, triggers and views the program installs are recorded in the table
// STANDIN_OBJELER (not run); the catalog views the program asks (INFORMATION_SCHEMA.*, sys.objects,
// sys.procedures, sysobjects, master..sysdatabases) answer from SQLite's schema and that table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class Calistirici : IDisposable
    {
        readonly SqliteConnection baglanti;
        readonly string veriTabaniAdi;
        bool fmtOnly, tarayiciBilgisi;

        public static SqliteConnection BaglantiAc(string yol)
        {
            // Journal Mode=WAL: without it Open() switches the file back to DELETE mode, which waits for every other open session.
            var c = new SqliteConnection("Data Source=" + yol + ";Version=3;Journal Mode=WAL;Default Timeout=30;");
            c.Open();
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "PRAGMA busy_timeout=30000; PRAGMA journal_mode=WAL;";
                cmd.ExecuteNonQuery();
            }
            return c;
        }

        public Calistirici(string yol, string vtAdi)
        {
            veriTabaniAdi = vtAdi;
            baglanti = BaglantiAc(yol);
            SqliteFonksiyonlari.Oturum = baglanti;
            string dosya = Path.GetDirectoryName(Path.GetFullPath(yol)).Replace("'", "''");
            string ad = vtAdi.Replace("'", "''");
            // The catalog views give schema dbo for every object and list only this database and
            // master in sysdatabases, whereas SQL Server reports each object's own schema and also
            // lists tempdb, model and msdb.
            Yurut(@"
CREATE TABLE IF NOT EXISTS STANDIN_OBJELER (NAME NVARCHAR(128) COLLATE NOCASE PRIMARY KEY, TYPE NVARCHAR(2), DEFINITION TEXT, CREATE_DATE DATETIME, MODIFY_DATE DATETIME);
CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_TABLES AS
  SELECT '" + ad + @"' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name COLLATE NOCASE AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE
  FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%';
CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_COLUMNS AS
  SELECT '" + ad + @"' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION,
         p.dflt_value AS COLUMN_DEFAULT, CASE p.""notnull"" WHEN 1 THEN 'NO' ELSE 'YES' END AS IS_NULLABLE,
         lower(CASE WHEN instr(p.type,'(') > 0 THEN substr(p.type,1,instr(p.type,'(')-1) ELSE p.type END) AS DATA_TYPE,
         CASE WHEN instr(p.type,'(') > 0 THEN CAST(substr(p.type,instr(p.type,'(')+1) AS INTEGER) END AS CHARACTER_MAXIMUM_LENGTH
  FROM main.sqlite_master m, pragma_table_info(m.name) p WHERE m.type IN ('table','view') AND m.name NOT LIKE 'sqlite%';
CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_ROUTINES AS
  SELECT '" + ad + @"' AS SPECIFIC_CATALOG, 'dbo' AS SPECIFIC_SCHEMA, NAME AS SPECIFIC_NAME, '" + ad + @"' AS ROUTINE_CATALOG, 'dbo' AS ROUTINE_SCHEMA, NAME AS ROUTINE_NAME,
         CASE TYPE WHEN 'P' THEN 'PROCEDURE' ELSE 'FUNCTION' END AS ROUTINE_TYPE, DEFINITION AS ROUTINE_DEFINITION, CREATE_DATE AS CREATED, MODIFY_DATE AS LAST_ALTERED
  FROM main.STANDIN_OBJELER WHERE TYPE IN ('P','FN');
CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_VIEWS AS
  SELECT '" + ad + @"' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name COLLATE NOCASE AS TABLE_NAME, sql AS VIEW_DEFINITION FROM main.sqlite_master WHERE type = 'view';
CREATE TEMP VIEW IF NOT EXISTS SYS_OBJECTS AS
  SELECT name COLLATE NOCASE AS name, rowid AS object_id, rowid AS id, CASE type WHEN 'view' THEN 'V' WHEN 'trigger' THEN 'TR' ELSE 'U' END AS type,
         CASE type WHEN 'view' THEN 'V' WHEN 'trigger' THEN 'TR' ELSE 'U' END AS xtype, CASE type WHEN 'view' THEN 'VIEW' ELSE 'USER_TABLE' END AS type_desc, 1 AS schema_id
  FROM main.sqlite_master WHERE type IN ('table','view','trigger') AND name NOT LIKE 'sqlite%'
  UNION ALL
  SELECT NAME, 1000000 + rowid, 1000000 + rowid, TYPE, TYPE, CASE TYPE WHEN 'P' THEN 'SQL_STORED_PROCEDURE' WHEN 'FN' THEN 'SQL_SCALAR_FUNCTION' WHEN 'TR' THEN 'SQL_TRIGGER' ELSE 'VIEW' END, 1
  FROM main.STANDIN_OBJELER;
CREATE TEMP VIEW IF NOT EXISTS SYS_PROCEDURES AS SELECT name, object_id, type, type_desc FROM SYS_OBJECTS WHERE type = 'P';
CREATE TEMP VIEW IF NOT EXISTS SYS_TABLES AS SELECT name, object_id, type, type_desc FROM SYS_OBJECTS WHERE type = 'U';
CREATE TEMP VIEW IF NOT EXISTS SYS_VIEWS AS SELECT name, object_id, type, type_desc FROM SYS_OBJECTS WHERE type = 'V';
CREATE TEMP VIEW IF NOT EXISTS SYS_TRIGGERS AS SELECT name, object_id, type, type_desc FROM SYS_OBJECTS WHERE type = 'TR';
CREATE TEMP VIEW IF NOT EXISTS SYS_DATABASES AS
  SELECT '" + ad + @"' COLLATE NOCASE AS name, 5 AS dbid, 5 AS database_id, '" + dosya + "/" + ad + @".mdf' AS filename
  UNION ALL SELECT 'master', 1, 1, '" + dosya + @"/master.mdf';
", null);
        }

        public void Dispose() { try { baglanti.Close(); } catch { } }

        void Yurut(string sql, Dictionary<string, object> p)
        {
            using (var cmd = baglanti.CreateCommand())
            {
                cmd.CommandText = sql;
                if (p != null) foreach (var kv in p) cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        // ---- one request ----
        class Baglam
        {
            public Dictionary<string, Parametre> Degiskenler;
            public TdsYazici Y;
            public bool Rpc;
            public bool Dur;
        }

        /// <summary>Runs a batch; writes its tokens (without the final DONE/DONEPROC). Returns false after an error.</summary>
        public bool Calistir(string sql, Dictionary<string, Parametre> parametreler, TdsYazici y, bool rpc)
        {
            var baglam = new Baglam { Degiskenler = parametreler, Y = y, Rpc = rpc };
            try
            {
                var agac = TSqlCeviri.Ayristir(TSqlCeviri.Parcala(sql));
                Dugum(agac, baglam);
                return true;
            }
            catch (SqlHatasi h)
            {
                // Every error is sent with severity 16 and ends the whole batch, including errors
                // such as 2627 that SQL Server by default treats as ending only the failing
                // statement before it runs the rest of the batch.
                y.Hata(h.No, h.Message, 16);
                y.Done(rpc ? (byte)0xFF : (byte)0xFD, 0x0003, 0, 0);
                Console.Error.WriteLine("sql error " + h.No + ": " + h.Message + "\n  in: " + Kisalt(sql));
                return false;
            }
            catch (Exception ex)
            {
                var h = HataCevir(ex);
                y.Hata(h.No, h.Message, 16);
                y.Done(rpc ? (byte)0xFF : (byte)0xFD, 0x0003, 0, 0);
                Console.Error.WriteLine("sql error " + h.No + ": " + h.Message + "\n  in: " + Kisalt(sql));
                return false;
            }
        }

        static string Kisalt(string s) { s = s.Replace("\r", " ").Replace("\n", " "); return s.Length > 400 ? s.Substring(0, 400) + "..." : s; }

        static SqlHatasi HataCevir(Exception ex)
        {
            if (ex is SqlHatasi sh) return sh;
            string m = ex.Message ?? "";
            var satirlar = m.Split('\n');
            string son = satirlar[satirlar.Length - 1].Trim();
            if (son.StartsWith("no such table:")) return new SqlHatasi(208, "Invalid object name '" + son.Substring(14).Trim() + "'.");
            if (son.StartsWith("no such column:")) return new SqlHatasi(207, "Invalid column name '" + son.Substring(15).Trim() + "'.");
            if (son.StartsWith("no such function:")) return new SqlHatasi(195, "'" + son.Substring(17).Trim() + "' is not a recognized built-in function name (stand-in).");
            if (son.StartsWith("UNIQUE constraint failed")) return new SqlHatasi(2627, "Violation of PRIMARY KEY/UNIQUE constraint: " + son);
            if (son.Contains("syntax error")) return new SqlHatasi(102, "Incorrect syntax (stand-in on SQLite): " + son);
            return new SqlHatasi(50000, son.Length > 0 ? son : ex.GetType().Name);
        }

        void Dugum(Dugum d, Baglam baglam)
        {
            if (baglam.Dur || d == null) return;
            switch (d)
            {
                case BlokKomut blok:
                    foreach (var x in blok.Icerik) { Dugum(x, baglam); if (baglam.Dur) return; }
                    break;
                case EgerKomut e:
                    {
                        var kosul = new List<Tok>();
                        kosul.AddRange(TSqlCeviri.Parcala("SELECT CASE WHEN"));
                        kosul.AddRange(e.Kosul);
                        kosul.AddRange(TSqlCeviri.Parcala("THEN 1 ELSE 0 END"));
                        var rs = Sorgu(kosul, baglam);
                        bool dogru = rs.Satirlar.Count > 0 && Convert.ToInt64(rs.Satirlar[0][0] ?? 0L) == 1;
                        Dugum(dogru ? e.Ise : e.Degilse, baglam);
                        break;
                    }
                case ObjeKomut o:
                    // An object statement only stores its text and type in STANDIN_OBJELER; SQL
                    // Server parses and compiles the body and rejects syntax errors, while here
                    // nothing in the body is checked or ever run.
                    ObjeKaydet(o);
                    break;
                case BasitKomut k:
                    Basit(k.Toklar, baglam);
                    break;
            }
        }

        void ObjeKaydet(ObjeKomut o)
        {
            bool var;
            using (var cmd = baglanti.CreateCommand())
            {
                cmd.CommandText = "SELECT COUNT(*) FROM STANDIN_OBJELER WHERE NAME=@ad";
                cmd.Parameters.AddWithValue("@ad", o.Ad);
                var = Convert.ToInt64(cmd.ExecuteScalar()) > 0;
            }
            if (!o.Alter && var) throw new SqlHatasi(2714, "There is already an object named '" + o.Ad + "' in the database.");
            if (o.Alter && !var) throw new SqlHatasi(208, "Invalid object name '" + o.Ad + "'.");
            string simdi = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            Yurut(var
                ? "UPDATE STANDIN_OBJELER SET TYPE=@tip, DEFINITION=@metin, MODIFY_DATE=@t WHERE NAME=@ad"
                : "INSERT INTO STANDIN_OBJELER (NAME,TYPE,DEFINITION,CREATE_DATE,MODIFY_DATE) VALUES (@ad,@tip,@metin,@t,@t)",
                new Dictionary<string, object> { { "@ad", o.Ad }, { "@tip", o.Tur }, { "@metin", o.Metin }, { "@t", simdi } });
        }

        void Basit(List<Tok> t, Baglam baglam)
        {
            Tok ilk = t[0];
            string u = ilk.U;
            byte doneTok = baglam.Rpc ? (byte)0xFF : (byte)0xFD;
            switch (u)
            {
                case "SET":
                    if (t.Count > 1 && t[1].Tip == TokTip.Degisken) { DegiskenAta(t, baglam); return; }
                    if (t.Count > 2)
                    {
                        string sec = t[1].U, deger = t[t.Count - 1].U;
                        // Only FMTONLY and NO_BROWSETABLE are kept and every other SET option is
                        // ignored, NOCOUNT included, so row counts are still sent where SQL Server
                        // under SET NOCOUNT ON would leave them out.
                        if (sec == "FMTONLY") fmtOnly = deger == "ON";
                        else if (sec == "NO_BROWSETABLE") tarayiciBilgisi = deger == "ON";
                    }
                    return;
                // These are no-ops here: USE switches no database, PRINT sends no message,
                // RAISERROR raises no error, and COMMIT and ROLLBACK are not passed to SQLite, so
                // a ROLLBACK undoes nothing.
                case "USE": case "PRINT": case "COMMIT": case "ROLLBACK": case "RAISERROR": case "GOTO":
                    return;
                case "RETURN":
                    baglam.Dur = true; return;
                case "DECLARE":
                    Declare(t, baglam); return;
                case "EXEC": case "EXECUTE":
                    {
                        string ad = t.Count > 1 ? t[t.Count > 2 && t[1].Tip == TokTip.Degisken && t[2].Sym("=") ? 3 : 1].Metin : "";
                        // Every EXEC fails with error 2812, even for a procedure recorded in
                        // STANDIN_OBJELER, since recorded bodies are never run.
                        throw new SqlHatasi(2812, "Could not find stored procedure '" + ad.Trim('[', ']') + "' (the stand-in does not run stored procedures).");
                    }
                case "WHILE": case "MERGE":
                    // SQL Server runs WHILE loops and MERGE statements; here they always fail with
                    // error 50000.
                    throw new SqlHatasi(50000, "The stand-in does not run " + u + " statements.");
                case "TRUNCATE":
                    {
                        // TRUNCATE TABLE becomes a plain DELETE on SQLite, so unlike SQL Server's
                        // TRUNCATE it does not reset an identity seed.
                        var d = new List<Tok>(TSqlCeviri.Parcala("DELETE FROM"));
                        d.AddRange(t.Skip(2));
                        Dml(TSqlCeviri.Cevir(d, x => MetinMi(x, baglam)), baglam, 0xC4, doneTok, false);
                        return;
                    }
                case "CREATE":
                    if (t.Count > 1 && t[1].Is("TABLE")) { Ddl(TSqlCeviri.CreateTableCevir(TSqlCeviri.Cevir(t, x => MetinMi(x, baglam))), baglam); return; }
                    Ddl(TSqlCeviri.Cevir(t, x => MetinMi(x, baglam)), baglam);
                    return;
                case "ALTER":
                    AlterTable(t, baglam); return;
                case "DROP":
                    Ddl(TSqlCeviri.Cevir(t, x => MetinMi(x, baglam)), baglam); return;
                case "SELECT":
                    if (t.Count > 2 && t[1].Tip == TokTip.Degisken && (t[2].Sym("=") || t[2].Sym("+=")))
                    { DegiskenAta(t, baglam); return; }
                    {
                        var rs = Sorgu(t, baglam);
                        rs.Yaz(baglam.Y, tarayiciBilgisi, fmtOnly);
                        baglam.Y.Done(doneTok, 0x0011, 0xC1, fmtOnly ? 0 : rs.Satirlar.Count);
                    }
                    return;
                case "WITH":
                    {
                        var rs = Sorgu(t, baglam);
                        rs.Yaz(baglam.Y, tarayiciBilgisi, fmtOnly);
                        baglam.Y.Done(doneTok, 0x0011, 0xC1, fmtOnly ? 0 : rs.Satirlar.Count);
                    }
                    return;
                case "INSERT":
                    Dml(TSqlCeviri.Cevir(t, x => MetinMi(x, baglam)), baglam, 0xC3, doneTok, true); return;
                case "UPDATE":
                    Dml(UpdateFromCevir(TSqlCeviri.Cevir(t, x => MetinMi(x, baglam))), baglam, 0xC5, doneTok, true); return;
                case "DELETE":
                    {
                        var c = TSqlCeviri.Cevir(t, x => MetinMi(x, baglam));
                        // DELETE X WHERE ... (FROM is optional in T-SQL)
                        if (c.Count > 1 && !c[1].Is("FROM")) c.Insert(1, new Tok(TokTip.Kelime, "FROM"));
                        Dml(c, baglam, 0xC4, doneTok, true); return;
                    }
                default:
                    Ddl(TSqlCeviri.Cevir(t, x => MetinMi(x, baglam)), baglam); return;
            }
        }

        static bool MetinMi(string ad, Baglam baglam) => baglam.Degiskenler.TryGetValue(ad, out Parametre p) && (p.Metin || p.Deger is string);

        // UPDATE A SET ... FROM A, B WHERE ...  ->  SQLite 3.33+ UPDATE ... FROM (the target is not repeated in FROM)
        static List<Tok> UpdateFromCevir(List<Tok> t)
        {
            if (t.Count < 2) return t;
            string hedef = t[1].Metin.Trim('[', ']');
            int d = 0, fromYer = -1;
            for (int i = 2; i < t.Count; i++)
            {
                if (t[i].Sym("(")) d++; else if (t[i].Sym(")")) d--;
                else if (d == 0 && t[i].Is("FROM")) { fromYer = i; break; }
            }
            if (fromYer < 0) return t;
            // find the FROM list item naming the target (table or alias) and drop it
            int son = t.Count;
            d = 0;
            for (int i = fromYer + 1; i < t.Count; i++)
            {
                if (t[i].Sym("(")) d++; else if (t[i].Sym(")")) d--;
                else if (d == 0 && (t[i].Is("WHERE") || t[i].Is("GROUP") || t[i].Is("ORDER"))) { son = i; break; }
            }
            var ogeler = TSqlCeviri.Argumanlar(t, fromYer + 1, son);
            string hedefTablo = null;
            int sil = -1;
            for (int o = 0; o < ogeler.Count; o++)
            {
                var x = ogeler[o];
                if (x.Count == 0) continue;
                string ad = x[0].Metin.Trim('[', ']');
                string takma = x.Count >= 2 ? x[x.Count - 1].Metin.Trim('[', ']') : ad;
                if (x.Any(z => z.Is("JOIN"))) continue;
                if (string.Equals(takma, hedef, StringComparison.OrdinalIgnoreCase) || (x.Count == 1 && string.Equals(ad, hedef, StringComparison.OrdinalIgnoreCase)))
                { hedefTablo = x.Count > 1 ? Birles(x) : null; sil = o; break; }
            }
            if (sil < 0) return t;
            var r = new List<Tok> { t[0] };
            if (hedefTablo != null) r.AddRange(TSqlCeviri.Parcala(hedefTablo.Replace(" AS ", " ").Replace(" as ", " ")));
            else r.Add(t[1]);
            r.AddRange(t.GetRange(2, fromYer - 2));
            var kalan = ogeler.Where((x, i) => i != sil).ToList();
            if (kalan.Count > 0)
            {
                r.Add(new Tok(TokTip.Kelime, "FROM"));
                for (int i = 0; i < kalan.Count; i++) { if (i > 0) r.Add(new Tok(TokTip.Sembol, ",")); r.AddRange(kalan[i]); }
            }
            r.AddRange(t.Skip(son));
            return r;
        }

        static string Birles(List<Tok> x) => TSqlCeviri.Birlestir(x);

        void AlterTable(List<Tok> t, Baglam baglam)
        {
            // ALTER TABLE X ADD col type [NULL], col2 type  ->  one ALTER TABLE X ADD COLUMN per column
            if (t.Count > 4 && t[1].Is("TABLE") && t[3].Is("ADD") && !t[4].Is("CONSTRAINT") && !t[4].Is("PRIMARY") && !t[4].Is("FOREIGN"))
            {
                var c = TSqlCeviri.Cevir(t, x => MetinMi(x, baglam));
                var kolonlar = TSqlCeviri.Argumanlar(c, 4, c.Count);
                foreach (var k in kolonlar)
                {
                    var d = new List<Tok>(c.GetRange(0, 3));
                    d.AddRange(TSqlCeviri.Parcala("ADD COLUMN"));
                    d.AddRange(k);
                    Ddl(d, baglam);
                }
                return;
            }
            if (t.Count > 4 && t[1].Is("TABLE") && t[3].Is("ALTER") && t[4].Is("COLUMN"))
                return; // column type changes: SQLite columns take any type already
            Ddl(TSqlCeviri.Cevir(t, x => MetinMi(x, baglam)), baglam);
        }

        void Declare(List<Tok> t, Baglam baglam)
        {
            var tanimlar = TSqlCeviri.Argumanlar(t, 1, t.Count);
            foreach (var x in tanimlar)
            {
                if (x.Count == 0 || x[0].Tip != TokTip.Degisken) throw new SqlHatasi(50000, "The stand-in does not handle this DECLARE form.");
                var p = new Parametre { Ad = x[0].Metin };
                string tip = TSqlCeviri.Birlestir(x.Skip(1)).ToUpperInvariant();
                // The declared type only decides whether the value binds as text; a value assigned
                // later is kept as the query returned it rather than converted to the declared
                // type as in SQL Server, so DECLARE @n INT = 2.7 keeps 2.7 here where SQL Server
                // stores 2.
                p.Metin = tip.Contains("CHAR") || tip.Contains("TEXT");
                int esit = x.FindIndex(z => z.Sym("="));
                baglam.Degiskenler[p.Ad] = p;
                if (esit > 0)
                {
                    var s = new List<Tok>(TSqlCeviri.Parcala("SELECT"));
                    s.AddRange(x.Skip(esit + 1));
                    var rs = Sorgu(s, baglam);
                    p.Deger = rs.Satirlar.Count > 0 ? rs.Satirlar[0][0] : null;
                }
            }
        }

        // SET @x = expr  /  SELECT @x = expr, @y = expr FROM ...
        void DegiskenAta(List<Tok> t, Baglam baglam)
        {
            var hedefler = new List<string>();
            var ekle = new List<bool>();
            var s = new List<Tok> { new Tok(TokTip.Kelime, "SELECT") };
            // items up to FROM at depth 0
            int d = 0, son = t.Count;
            for (int i = 1; i < t.Count; i++)
            {
                if (t[i].Sym("(")) d++; else if (t[i].Sym(")")) d--;
                else if (d == 0 && t[i].U == "FROM" && t[0].Is("SELECT")) { son = i; break; }
            }
            var ogeler = TSqlCeviri.Argumanlar(t, 1, son);
            for (int o = 0; o < ogeler.Count; o++)
            {
                var x = ogeler[o];
                if (x.Count < 3 || x[0].Tip != TokTip.Degisken || !(x[1].Sym("=") || x[1].Sym("+="))) throw new SqlHatasi(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
                if (!baglam.Degiskenler.ContainsKey(x[0].Metin)) throw new SqlHatasi(137, "Must declare the scalar variable \"" + x[0].Metin + "\".");
                hedefler.Add(x[0].Metin);
                ekle.Add(x[1].Sym("+="));
                if (o > 0) s.Add(new Tok(TokTip.Sembol, ","));
                s.AddRange(x.Skip(2));
            }
            s.AddRange(t.Skip(son));
            var rs = Sorgu(s, baglam);
            if (rs.Satirlar.Count == 0) return;
            var sonSatir = rs.Satirlar[rs.Satirlar.Count - 1];
            for (int i = 0; i < hedefler.Count; i++)
            {
                var p = baglam.Degiskenler[hedefler[i]];
                object v = sonSatir[i];
                if (ekle[i] && p.Deger != null && v != null)
                    v = p.Metin ? Convert.ToString(p.Deger, CultureInfo.InvariantCulture) + Convert.ToString(v, CultureInfo.InvariantCulture) : Convert.ToDouble(p.Deger, CultureInfo.InvariantCulture) + Convert.ToDouble(v, CultureInfo.InvariantCulture);
                else if (ekle[i]) v = null;
                if (v is DateTime dt) v = dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                p.Deger = v;
            }
        }

        SqliteCommand Komut(List<Tok> ceviri, Baglam baglam)
        {
            var cmd = baglanti.CreateCommand();
            var eklenen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var tok in ceviri)
            {
                if (tok.Tip != TokTip.Degisken || tok.Metin.StartsWith("@@")) continue;
                if (!baglam.Degiskenler.TryGetValue(tok.Metin, out Parametre p))
                    throw new SqlHatasi(137, "Must declare the scalar variable \"" + tok.Metin + "\".");
                if (eklenen.Add(tok.Metin)) cmd.Parameters.AddWithValue(tok.Metin, Bagla(p.Deger));
            }
            cmd.CommandText = TSqlCeviri.Birlestir(ceviri);
            cmd.CommandTimeout = 600;
            return cmd;
        }

        static object Bagla(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case DateTime dt: return dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                case Guid g: return g.ToString().ToUpperInvariant();
                case bool bo: return bo ? 1L : 0L;
                case decimal de: return (double)de;
                case int i: return (long)i;
                default: return v;
            }
        }

        void Ddl(List<Tok> c, Baglam baglam)
        {
            using (var cmd = Komut(c, baglam)) cmd.ExecuteNonQuery();
        }

        void Dml(List<Tok> c, Baglam baglam, int komutNo, byte doneTok, bool say)
        {
            int n;
            using (var cmd = Komut(c, baglam)) n = cmd.ExecuteNonQuery();
            // Under FMTONLY the statement has already run on SQLite and changed rows, and only its
            // DONE token is left out, whereas SQL Server changes no data while FMTONLY is on.
            if (fmtOnly) return;
            baglam.Y.Done(doneTok, 0x0011, komutNo, Math.Max(n, 0));
        }

        SonucKumesi Sorgu(List<Tok> t, Baglam baglam)
        {
            var c = TSqlCeviri.Cevir(t, x => MetinMi(x, baglam));
            var rs = new SonucKumesi();
            using (var cmd = Komut(c, baglam))
            using (var r = cmd.ExecuteReader())
            {
                int n = r.FieldCount;
                var bildirilen = new string[n];
                for (int i = 0; i < n; i++)
                {
                    string ad = r.GetName(i);
                    rs.Kolonlar.Add(new Kolon { Ad = ad });
                    try { bildirilen[i] = r.GetDataTypeName(i); } catch { bildirilen[i] = ""; }
                }
                if (tarayiciBilgisi)
                {
                    try
                    {
                        var sema = r.GetSchemaTable();
                        for (int i = 0; i < n && i < sema.Rows.Count; i++)
                        {
                            var satir = sema.Rows[i];
                            rs.Kolonlar[i].TemelTablo = Convert.ToString(satir["BaseTableName"]);
                            rs.Kolonlar[i].TemelKolon = Convert.ToString(satir["BaseColumnName"]);
                            rs.Kolonlar[i].Anahtar = satir["IsKey"] is bool k && k;
                        }
                    }
                    catch { }
                }
                while (r.Read())
                {
                    var s = new object[n];
                    for (int i = 0; i < n; i++) s[i] = Oku(r, i);
                    rs.Satirlar.Add(s);
                }
                rs.TipleriBelirle(bildirilen);
            }
            return rs;
        }

        static object Oku(SqliteDataReader r, int i)
        {
            if (r.IsDBNull(i)) return null;
            try
            {
                object v = r.GetValue(i);
                return v is DBNull ? null : v;
            }
            catch { }
            try { return r.GetString(i); } catch { }
            try { return r.GetInt64(i); } catch { }
            try { return r.GetDouble(i); } catch { }
            try
            {
                long uz = r.GetBytes(i, 0, null, 0, 0);
                var baytlar = new byte[uz];
                r.GetBytes(i, 0, baytlar, 0, (int)uz);
                return baytlar;
            }
            catch { }
            return null;
        }
    }
}
