// Stand-in for SQL Server (TDS on loopback, statements run on SQLite): splits a T-SQL batch into
// statements (also without semicolons, as T-SQL allows) and makes the plain rewrites the program's own
// queries need before SQLite runs them: TOP n -> LIMIT n, ISNULL -> IFNULL, GETDATE() [+ n / @days] -> strftime,
// table hints WITH (NOLOCK, INDEX = ...) dropped, dbo. / db.. prefixes dropped, N'..' -> '..', string + -> ||, CONVERT -> CAST,
// 'MM/dd/yyyy' compared -> 'yyyy-MM-dd 00:00:00.000', an aggregate in a WHERE -> (SELECT aggregate), alias = expr -> expr AS alias, @@IDENTITY / SCOPE_IDENTITY() -> last_insert_rowid(), catalog views
// (INFORMATION_SCHEMA.*, sys.*, sysobjects, master..sysdatabases) -> views the stand-in keeps.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public enum TokTip { Kelime, Koseli, Metin, Sayi, Degisken, Sembol }

    public class Tok
    {
        public TokTip Tip;
        public string Metin;
        public Tok(TokTip t, string m) { Tip = t; Metin = m; }
        public string U => Metin.ToUpperInvariant();
        public bool Is(string kelime) => Tip == TokTip.Kelime && string.Equals(Metin, kelime, StringComparison.OrdinalIgnoreCase);
        public bool Sym(string s) => Tip == TokTip.Sembol && Metin == s;
        public override string ToString() => Metin;
    }

    public class SqlHatasi : Exception
    {
        public int No;
        public SqlHatasi(int no, string mesaj) : base(mesaj) { No = no; }
    }

    // ---- statement tree ----
    public abstract class Dugum { }
    public class BasitKomut : Dugum { public List<Tok> Toklar; }
    public class EgerKomut : Dugum { public List<Tok> Kosul; public Dugum Ise; public Dugum Degilse; }
    public class BlokKomut : Dugum { public List<Dugum> Icerik = new List<Dugum>(); }
    public class ObjeKomut : Dugum { public bool Alter; public string Tur; public string Ad; public string Metin; }

    public static class TSqlCeviri
    {
        // ---------------- tokenizer ----------------
        public static List<Tok> Parcala(string sql)
        {
            var r = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    // A nested block comment ends at the first closing marker here, unlike SQL
                    // Server, which nests block comments and needs one closing marker for each
                    // opening one; text after an inner closing marker is then read as code.
                    int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2; continue;
                }
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    var sb = new StringBuilder("'");
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < n && sql[i + 1] == '\'') { sb.Append("''"); i += 2; continue; }
                            i++; break;
                        }
                        sb.Append(sql[i++]);
                    }
                    sb.Append('\'');
                    r.Add(new Tok(TokTip.Metin, sb.ToString()));
                    continue;
                }
                if (c == '[')
                {
                    int e = sql.IndexOf(']', i + 1);
                    if (e < 0) e = n - 1;
                    r.Add(new Tok(TokTip.Koseli, "[" + sql.Substring(i + 1, e - i - 1) + "]"));
                    i = e + 1; continue;
                }
                if (c == '"')
                {
                    int e = sql.IndexOf('"', i + 1);
                    if (e < 0) e = n - 1;
                    r.Add(new Tok(TokTip.Koseli, "[" + sql.Substring(i + 1, e - i - 1) + "]"));
                    i = e + 1; continue;
                }
                if (c == '@')
                {
                    int s = i; i++;
                    if (i < n && sql[i] == '@') i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++;
                    r.Add(new Tok(TokTip.Degisken, sql.Substring(s, i - s)));
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    int s = i;
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                    { i += 2; while (i < n && char.IsDigit(sql[i])) i++; }
                    r.Add(new Tok(TokTip.Sayi, sql.Substring(s, i - s)));
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int s = i;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++;
                    r.Add(new Tok(TokTip.Kelime, sql.Substring(s, i - s)));
                    continue;
                }
                string iki = i + 1 < n ? sql.Substring(i, 2) : "";
                if (iki == "<>" || iki == "<=" || iki == ">=" || iki == "!=" || iki == "||" || iki == "!<" || iki == "!>" || iki == "+=" || iki == "-=")
                { r.Add(new Tok(TokTip.Sembol, iki)); i += 2; continue; }
                r.Add(new Tok(TokTip.Sembol, c.ToString()));
                i++;
            }
            return r;
        }

        public static string Birlestir(IEnumerable<Tok> toklar)
        {
            var sb = new StringBuilder();
            Tok onceki = null;
            foreach (var t in toklar)
            {
                bool bosluk = onceki != null && !(t.Sym(".") || onceki.Sym(".") || t.Sym(",") || t.Sym(")") || onceki.Sym("(") || (t.Sym("(") && onceki.Tip == TokTip.Kelime));
                if (bosluk) sb.Append(' ');
                sb.Append(t.Metin);
                onceki = t;
            }
            return sb.ToString();
        }

        // ---------------- statement splitting ----------------
        static readonly HashSet<string> Baslangic = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT","INSERT","UPDATE","DELETE","SET","IF","ELSE","BEGIN","END","DECLARE","EXEC","EXECUTE","CREATE","ALTER","DROP",
            "USE","PRINT","RETURN","TRUNCATE","WHILE","COMMIT","ROLLBACK","MERGE","RAISERROR","GOTO"
        };

        public static BlokKomut Ayristir(List<Tok> t)
        {
            int i = 0;
            var blok = new BlokKomut();
            while (i < t.Count)
            {
                var d = Komut(t, ref i);
                if (d != null) blok.Icerik.Add(d);
            }
            return blok;
        }

        static Dugum Komut(List<Tok> t, ref int i)
        {
            while (i < t.Count && t[i].Sym(";")) i++;
            if (i >= t.Count) return null;
            Tok ilk = t[i];
            if (ilk.Is("IF"))
            {
                i++;
                var kosul = Topla(t, ref i, "IF");
                var e = new EgerKomut { Kosul = kosul, Ise = Komut(t, ref i) };
                while (i < t.Count && t[i].Sym(";")) i++;
                if (i < t.Count && t[i].Is("ELSE")) { i++; e.Degilse = Komut(t, ref i); }
                return e;
            }
            if (ilk.Is("BEGIN"))
            {
                if (i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION") || t[i + 1].Is("DISTRIBUTED")))
                {
                    i += 2;
                    if (i < t.Count && (t[i].Is("TRANSACTION") || t[i].Is("TRAN"))) i++;
                    if (i < t.Count && (t[i].Tip == TokTip.Degisken || (t[i].Tip == TokTip.Kelime && !Baslangic.Contains(t[i].Metin)))) i++;
                    // BEGIN TRAN gives an empty block here, so the statement does nothing at this
                    // point, unlike SQL Server, which opens a transaction and raises @@TRANCOUNT.
                    return new BlokKomut();
                }
                bool tryBlok = i + 1 < t.Count && (t[i + 1].Is("TRY") || t[i + 1].Is("CATCH"));
                bool catchBlok = tryBlok && t[i + 1].Is("CATCH");
                i += tryBlok ? 2 : 1;
                var blok = new BlokKomut();
                while (i < t.Count && !t[i].Is("END"))
                {
                    var d = Komut(t, ref i);
                    if (d != null) blok.Icerik.Add(d);
                }
                i++; // END
                if (tryBlok && i < t.Count && (t[i].Is("TRY") || t[i].Is("CATCH"))) i++;
                // The CATCH block's statements are parsed and then dropped, so they never run; in
                // SQL Server they run when a statement in the matching TRY block raises an error.
                return catchBlok ? new BlokKomut() : blok;
            }
            if ((ilk.Is("CREATE") || ilk.Is("ALTER")) && i + 1 < t.Count)
            {
                int j = i + 1;
                if (t[j].Is("OR") && j + 1 < t.Count && t[j + 1].Is("ALTER")) j += 2;
                string tur = t[j].U;
                if (tur == "PROCEDURE" || tur == "PROC" || tur == "FUNCTION" || tur == "TRIGGER" || tur == "VIEW")
                {
                    // A module definition takes the rest of the batch (as in T-SQL).
                    var ad = new List<Tok>();
                    int k = j + 1;
                    while (k < t.Count && (t[k].Tip == TokTip.Kelime || t[k].Tip == TokTip.Koseli || t[k].Sym(".")) && !t[k].Is("AS") && !t[k].Is("ON") && !t[k].Is("RETURNS") && !t[k].Is("WITH")) ad.Add(t[k++]);
                    string tamAd = ad.Count > 0 ? ad[ad.Count - 1].Metin.Trim('[', ']') : "";
                    var o = new ObjeKomut
                    {
                        Alter = ilk.Is("ALTER"),
                        Tur = tur == "PROCEDURE" || tur == "PROC" ? "P" : tur == "FUNCTION" ? "FN" : tur == "TRIGGER" ? "TR" : "V",
                        Ad = tamAd,
                        Metin = Birlestir(t.Skip(i))
                    };
                    i = t.Count;
                    return o;
                }
            }
            if (ilk.Is("END") || ilk.Is("ELSE"))
            {
                // A stray END/ELSE: T-SQL would refuse the batch.
                throw new SqlHatasi(156, "Incorrect syntax near the keyword '" + ilk.U + "'.");
            }
            var toklar = new List<Tok> { ilk };
            i++;
            toklar.AddRange(Topla(t, ref i, ilk.U));
            return new BasitKomut { Toklar = toklar };
        }

        /// <summary>Collects the tokens of one statement (or of an IF condition) up to the next statement start.</summary>
        static List<Tok> Topla(List<Tok> t, ref int i, string ilkKelime)
        {
            var r = new List<Tok>();
            int derinlik = 0, caseSayisi = 0;
            bool valuesGoruldu = false, setGoruldu = false;
            while (i < t.Count)
            {
                Tok k = t[i];
                if (k.Sym("(")) derinlik++;
                else if (k.Sym(")")) derinlik--;
                else if (k.Is("CASE")) caseSayisi++;
                else if (k.Is("END") && caseSayisi > 0) { caseSayisi--; r.Add(k); i++; continue; }
                if (derinlik == 0 && k.Sym(";")) { i++; break; }
                if (derinlik == 0 && k.Tip == TokTip.Kelime && caseSayisi == 0)
                {
                    if (k.Is("VALUES")) valuesGoruldu = true;
                    if (Baslangic.Contains(k.Metin))
                    {
                        Tok onceki = r.Count > 0 ? r[r.Count - 1] : null;
                        bool devam = false;
                        if (ilkKelime == "IF" && r.Count == 0) devam = true;
                        else if (k.Is("SELECT") && onceki != null && (onceki.Is("UNION") || onceki.Is("ALL") || onceki.Is("EXCEPT") || onceki.Is("INTERSECT"))) devam = true;
                        else if (k.Is("SELECT") && ilkKelime == "INSERT" && !valuesGoruldu) devam = true;
                        else if (k.Is("SET") && ilkKelime == "UPDATE" && !setGoruldu) { setGoruldu = true; devam = true; }
                        else if ((k.Is("DELETE") || k.Is("UPDATE")) && onceki != null && onceki.Is("ON")) devam = true;
                        else if ((k.Is("DROP") || k.Is("ALTER")) && ilkKelime == "ALTER") devam = true;
                        if (!devam) break;
                    }
                }
                r.Add(k);
                i++;
            }
            return r;
        }

        // ---------------- rewrites ----------------
        static readonly HashSet<string> Ipuclari = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "NOLOCK", "ROWLOCK", "UPDLOCK", "READPAST", "HOLDLOCK", "READUNCOMMITTED", "TABLOCK", "TABLOCKX", "PAGLOCK", "XLOCK", "NOWAIT", "READCOMMITTED", "SERIALIZABLE", "REPEATABLEREAD" };

        static int Eslesen(List<Tok> t, int ac)
        {
            int d = 0;
            for (int i = ac; i < t.Count; i++)
            {
                if (t[i].Sym("(")) d++;
                else if (t[i].Sym(")")) { d--; if (d == 0) return i; }
            }
            return t.Count - 1;
        }

        /// <summary>Rewrites one statement's tokens from T-SQL to SQLite.</summary>
        public static List<Tok> Cevir(List<Tok> g, Func<string, bool> metinDegiskenMi)
        {
            var t = new List<Tok>(g);

            // table hints: WITH (NOLOCK), (NOLOCK)
            for (int i = 0; i < t.Count; i++)
            {
                int bas = -1;
                if (t[i].Is("WITH") && i + 1 < t.Count && t[i + 1].Sym("(")) bas = i + 1;
                else if (t[i].Sym("(") && i + 1 < t.Count && t[i + 1].Tip == TokTip.Kelime && Ipuclari.Contains(t[i + 1].Metin)) bas = i;
                if (bas < 0) continue;
                int son = Eslesen(t, bas);
                bool hepsiIpucu = true;
                for (int k = bas + 1; k < son; k++)
                {
                    // INDEX = name / INDEX(name)
                    if (t[k].Is("INDEX") && k + 2 < son && t[k + 1].Sym("=")) { k += 2; continue; }
                    if (t[k].Is("INDEX") && k + 1 < son && t[k + 1].Sym("(")) { k = Eslesen(t, k + 1); continue; }
                    if (!(t[k].Sym(",") || (t[k].Tip == TokTip.Kelime && Ipuclari.Contains(t[k].Metin)))) hepsiIpucu = false;
                }
                if (!hepsiIpucu || son == bas + 1) continue;
                // Locking hints are removed with no replacement, unlike SQL Server, which applies
                // them. For example, NOLOCK there reads uncommitted rows and UPDLOCK holds update
                // locks until the transaction ends.
                t.RemoveRange(i, son - i + 1);
                i--;
            }

            // catalog views and prefixes
            for (int i = 0; i < t.Count; i++)
            {
                string Ad(int k) => k < t.Count && (t[k].Tip == TokTip.Kelime || t[k].Tip == TokTip.Koseli) ? t[k].Metin.Trim('[', ']').ToUpperInvariant() : null;
                bool Nokta(int k) => k < t.Count && t[k].Sym(".");
                // a.b.c / a..c
                if (Ad(i) != null && Nokta(i + 1) && (Nokta(i + 2) || (Ad(i + 2) != null && Nokta(i + 3) && Ad(i + 4) != null)))
                {
                    int son = Nokta(i + 2) ? i + 3 : i + 4;
                    string sonAd = Ad(son);
                    if (sonAd == "SYSDATABASES" || sonAd == "DATABASES") { t.RemoveRange(i, son - i + 1); t.Insert(i, new Tok(TokTip.Kelime, "SYS_DATABASES")); continue; }
                    // A database or schema name before a table is dropped, so db.owner.T and T
                    // name the same table here. SQL Server resolves the named database and schema
                    // instead.
                    if (Ad(i) != "SYS" && Ad(i) != "INFORMATION_SCHEMA") { t.RemoveRange(i, son - i); continue; }
                }
                if (Ad(i) == "INFORMATION_SCHEMA" && Nokta(i + 1) && Ad(i + 2) != null)
                {
                    string v = "INFORMATION_SCHEMA_" + Ad(i + 2);
                    t.RemoveRange(i, 3); t.Insert(i, new Tok(TokTip.Kelime, v)); continue;
                }
                if (Ad(i) == "SYS" && Nokta(i + 1) && Ad(i + 2) != null)
                {
                    string v = "SYS_" + Ad(i + 2);
                    t.RemoveRange(i, 3); t.Insert(i, new Tok(TokTip.Kelime, v)); continue;
                }
                if (Ad(i) == "DBO" && Nokta(i + 1)) { t.RemoveRange(i, 2); i--; continue; }
                if (t[i].Tip == TokTip.Kelime && (t[i].U == "SYSOBJECTS")) t[i] = new Tok(TokTip.Kelime, "SYS_OBJECTS");
                if (t[i].Tip == TokTip.Kelime && (t[i].U == "SYSDATABASES")) t[i] = new Tok(TokTip.Kelime, "SYS_DATABASES");
            }

            // functions and special values
            for (int i = 0; i < t.Count; i++)
            {
                Tok k = t[i];
                bool cagri = i + 1 < t.Count && t[i + 1].Sym("(");
                // IFNULL has no typing rule of its own, unlike SQL Server's ISNULL. ISNULL gives
                // the type of its first argument, so ISNULL(@c, 'longer text') with @c as
                // VARCHAR(3) truncates the replacement to three characters there but not here.
                if (k.Tip == TokTip.Kelime && cagri && k.U == "ISNULL") t[i] = new Tok(TokTip.Kelime, "IFNULL");
                else if (k.Tip == TokTip.Kelime && ((k.U == "GETDATE" || k.U == "SYSDATETIME" || k.U == "GETUTCDATE") && cagri && i + 2 < t.Count && t[i + 2].Sym(")") || k.U == "CURRENT_TIMESTAMP"))
                {
                    int son = k.U == "CURRENT_TIMESTAMP" ? i : i + 2;
                    string ek = "";
                    if (son + 2 < t.Count && (t[son + 1].Sym("+") || t[son + 1].Sym("-")) && t[son + 2].Tip == TokTip.Sayi)
                    {
                        ek = ",'" + t[son + 1].Metin + t[son + 2].Metin + " days'";
                        son += 2;
                    }
                    else if (son + 2 < t.Count && (t[son + 1].Sym("+") || t[son + 1].Sym("-")) && t[son + 2].Tip == TokTip.Degisken)
                    {
                        ek = ",(" + (t[son + 1].Sym("-") ? "-" : "") + t[son + 2].Metin + " || ' days')";
                        son += 2;
                    }
                    string utc = k.U == "GETUTCDATE" ? "" : ",'localtime'";
                    var yeni = Parcala("strftime('%Y-%m-%d %H:%M:%f','now'" + utc + ek + ")");
                    t.RemoveRange(i, son - i + 1);
                    t.InsertRange(i, yeni);
                    i += yeni.Count - 1;
                }
                else if (k.Tip == TokTip.Kelime && cagri && k.U == "SCOPE_IDENTITY") { t.RemoveRange(i, 3); t.InsertRange(i, Parcala("last_insert_rowid()")); }
                else if (k.Tip == TokTip.Degisken && k.Metin.StartsWith("@@"))
                {
                    string u = k.U;
                    // Most of these values are fixed, unlike SQL Server. @@SPID stays 51 for every
                    // session, and any other @@ name, such as @@ERROR or @@TRANCOUNT, becomes 0.
                    // Also, changes() counts only the rows changed by the last INSERT, UPDATE or
                    // DELETE, while @@ROWCOUNT also counts rows returned by a SELECT.
                    string yerine = u == "@@IDENTITY" ? "last_insert_rowid()" : u == "@@ROWCOUNT" ? "changes()" : u == "@@VERSION" ? "'Microsoft SQL Server 2012 (stand-in on SQLite)'"
                        : u == "@@SPID" ? "51" : u == "@@SERVERNAME" ? "'NORVELIA-STANDIN'" : "0";
                    var yeni = Parcala(yerine);
                    t.RemoveAt(i); t.InsertRange(i, yeni); i += yeni.Count - 1;
                }
                else if (k.Tip == TokTip.Kelime && cagri && (k.U == "DATEDIFF" || k.U == "DATEADD" || k.U == "DATEPART" || k.U == "DATENAME") && i + 3 < t.Count && t[i + 2].Tip == TokTip.Kelime && t[i + 3].Sym(","))
                    t[i + 2] = new Tok(TokTip.Metin, "'" + t[i + 2].U + "'");
                else if (k.Tip == TokTip.Kelime && cagri && (k.U == "CONVERT" || k.U == "TRY_CONVERT"))
                {
                    int son = Eslesen(t, i + 1);
                    var argler = Argumanlar(t, i + 2, son);
                    if (argler.Count >= 2)
                    {
                        string tip = Birlestir(argler[0]).ToUpperInvariant();
                        var yeni = new List<Tok>();
                        yeni.AddRange(Parcala("TSQL_CONVERT('" + tip.Replace("'", "") + "',"));
                        yeni.AddRange(argler[1]);
                        yeni.Add(new Tok(TokTip.Sembol, ","));
                        if (argler.Count > 2) yeni.AddRange(argler[2]); else yeni.Add(new Tok(TokTip.Sayi, "0"));
                        yeni.Add(new Tok(TokTip.Sembol, ")"));
                        t.RemoveRange(i, son - i + 1);
                        t.InsertRange(i, yeni);
                    }
                }
                else if (k.Tip == TokTip.Kelime && cagri && (k.U == "CAST" || k.U == "TRY_CAST"))
                {
                    int son = Eslesen(t, i + 1);
                    int asYer = -1, d = 0;
                    for (int j = i + 2; j < son; j++)
                    {
                        if (t[j].Sym("(")) d++; else if (t[j].Sym(")")) d--;
                        else if (d == 0 && t[j].Is("AS")) asYer = j;
                    }
                    if (asYer > 0)
                    {
                        string tip = Birlestir(t.GetRange(asYer + 1, son - asYer - 1)).ToUpperInvariant();
                        if (tip.Contains("DATE") || tip.Contains("TIME") || tip.StartsWith("BIT") || tip.StartsWith("NVARCHAR") || tip.StartsWith("VARCHAR") || tip.StartsWith("NCHAR") || tip.StartsWith("CHAR"))
                        {
                            var ifade = t.GetRange(i + 2, asYer - i - 2);
                            var yeni = new List<Tok>();
                            yeni.AddRange(Parcala("TSQL_CONVERT('" + tip.Replace("'", "") + "',"));
                            yeni.AddRange(ifade);
                            yeni.AddRange(Parcala(",0)"));
                            t.RemoveRange(i, son - i + 1);
                            t.InsertRange(i, yeni);
                        }
                    }
                }
            }

            // TOP n -> LIMIT n
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("SELECT")) continue;
                int j = i + 1;
                if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
                if (j >= t.Count || !t[j].Is("TOP")) continue;
                int topBas = j;
                List<Tok> sayi;
                int sonrasi;
                if (t[j + 1].Sym("(")) { int kp = Eslesen(t, j + 1); sayi = t.GetRange(j + 2, kp - j - 2); sonrasi = kp + 1; }
                else { sayi = new List<Tok> { t[j + 1] }; sonrasi = j + 2; }
                bool yuzde = sonrasi < t.Count && t[sonrasi].Is("PERCENT");
                if (yuzde) sonrasi++;
                // WITH TIES is dropped, so only the first n rows come back. SQL Server also
                // returns the rows that tie with the last one on the ORDER BY values.
                if (sonrasi < t.Count && t[sonrasi].Is("WITH") && sonrasi + 1 < t.Count && t[sonrasi + 1].Is("TIES")) sonrasi += 2;
                t.RemoveRange(topBas, sonrasi - topBas);
                // TOP n PERCENT is removed with no LIMIT put in its place, so every row is
                // returned. SQL Server returns only that share of the rows, rounded up.
                if (yuzde) continue;
                // the end of this SELECT: the closing parenthesis of its level, or the end of the statement
                int d = 0, son = t.Count;
                for (int k = i + 1; k < t.Count; k++)
                {
                    if (t[k].Sym("(")) d++;
                    else if (t[k].Sym(")")) { if (d == 0) { son = k; break; } d--; }
                    else if (d == 0 && (t[k].Is("UNION") || t[k].Is("EXCEPT") || t[k].Is("INTERSECT"))) { son = k; break; }
                }
                var limit = new List<Tok> { new Tok(TokTip.Kelime, "LIMIT") };
                limit.AddRange(sayi);
                t.InsertRange(son, limit);
            }

            // an aggregate right in a WHERE clause (T-SQL allows it there only as an outer reference, in a subquery of a
            // select list or HAVING, and computes it in the outer query) -> (SELECT aggregate), which SQLite computes there too
            for (int i = 0; i + 1 < t.Count; i++)
            {
                if (!(t[i].Tip == TokTip.Kelime && t[i + 1].Sym("(") && (t[i].U == "MIN" || t[i].U == "MAX" || t[i].U == "SUM" || t[i].U == "AVG" || t[i].U == "COUNT"))) continue;
                if (i > 0 && t[i - 1].Is("SELECT")) continue;
                int d = 0, k = i - 1;
                for (; k >= 0; k--)
                {
                    if (t[k].Sym(")")) d++;
                    else if (t[k].Sym("(")) { if (d > 0) d--; }
                    else if (d == 0 && t[k].Tip == TokTip.Kelime && (t[k].Is("WHERE") || t[k].Is("SELECT") || t[k].Is("HAVING") || t[k].Is("FROM") || t[k].Is("GROUP") || t[k].Is("ORDER") || t[k].Is("ON") || t[k].Is("SET"))) break;
                }
                if (k < 0 || !t[k].Is("WHERE")) continue;
                int son = Eslesen(t, i + 1);
                t.Insert(son + 1, new Tok(TokTip.Sembol, ")"));
                t.InsertRange(i, Parcala("(SELECT"));
                i += 2;
            }

            // alias = expression in select lists
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("SELECT")) continue;
                int j = i + 1;
                if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
                // items up to FROM/INTO/WHERE... at this level
                var ogeler = new List<int[]>();
                int bas = j, d = 0, k = j;
                for (; k < t.Count; k++)
                {
                    if (t[k].Sym("(")) d++;
                    else if (t[k].Sym(")")) { if (d == 0) break; d--; }
                    else if (d == 0 && t[k].Sym(",")) { ogeler.Add(new[] { bas, k }); bas = k + 1; }
                    else if (d == 0 && t[k].Tip == TokTip.Kelime && (t[k].Is("FROM") || t[k].Is("INTO") || t[k].Is("WHERE") || t[k].Is("GROUP") || t[k].Is("ORDER") || t[k].Is("UNION") || t[k].Is("HAVING") || t[k].Is("LIMIT") || t[k].Is("EXCEPT") || t[k].Is("INTERSECT"))) break;
                }
                ogeler.Add(new[] { bas, k });
                for (int o = ogeler.Count - 1; o >= 0; o--)
                {
                    int ob = ogeler[o][0], os = ogeler[o][1];
                    if (os - ob >= 3 && (t[ob].Tip == TokTip.Kelime || t[ob].Tip == TokTip.Koseli || t[ob].Tip == TokTip.Metin) && t[ob + 1].Sym("="))
                    {
                        Tok ad = t[ob];
                        if (ad.Tip == TokTip.Metin) ad = new Tok(TokTip.Koseli, "[" + ad.Metin.Trim('\'') + "]");
                        t.Insert(os, new Tok(TokTip.Kelime, "AS"));
                        t.Insert(os + 1, ad);
                        t.RemoveRange(ob, 2);
                    }
                }
            }

            // 'MM/dd/yyyy' compared with a value: SQL Server reads it as a date (mdy), the file keeps dates as 'yyyy-MM-dd HH:mm:ss.fff'
            for (int i = 1; i < t.Count; i++)
            {
                if (t[i].Tip != TokTip.Metin || !(t[i - 1].Sym("=") || t[i - 1].Sym("<") || t[i - 1].Sym(">") || t[i - 1].Sym("<=") || t[i - 1].Sym(">=") || t[i - 1].Sym("<>"))) continue;
                var m = System.Text.RegularExpressions.Regex.Match(t[i].Metin, @"^'(\d{1,2})/(\d{1,2})/(\d{4})'$");
                if (m.Success) t[i] = new Tok(TokTip.Metin, "'" + m.Groups[3].Value + "-" + m.Groups[1].Value.PadLeft(2, '0') + "-" + m.Groups[2].Value.PadLeft(2, '0') + " 00:00:00.000'");
            }

            // string concatenation with +
            for (int i = 1; i < t.Count - 1; i++)
            {
                if (!t[i].Sym("+")) continue;
                bool Metinsel(Tok x) => x.Tip == TokTip.Metin || (x.Tip == TokTip.Degisken && metinDegiskenMi(x.Metin));
                // + becomes || only next to a string literal or a variable that metinDegiskenMi
                // reports as text. An expression joining two string columns therefore stays +,
                // which SQLite evaluates as numeric addition, while SQL Server concatenates them.
                if (Metinsel(t[i - 1]) || Metinsel(t[i + 1]))
                    t[i] = new Tok(TokTip.Sembol, "||");
            }
            return t;
        }

        /// <summary>Splits the tokens between two positions at top-level commas.</summary>
        public static List<List<Tok>> Argumanlar(List<Tok> t, int bas, int son)
        {
            var r = new List<List<Tok>>();
            var cur = new List<Tok>();
            int d = 0;
            for (int i = bas; i < son; i++)
            {
                if (t[i].Sym("(")) d++;
                else if (t[i].Sym(")")) d--;
                if (d == 0 && t[i].Sym(",")) { r.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(t[i]);
            }
            if (cur.Count > 0) r.Add(cur);
            return r;
        }

        /// <summary>CREATE TABLE in T-SQL form -> SQLite form (IDENTITY, CLUSTERED, ON [PRIMARY], WITH (...)).</summary>
        public static List<Tok> CreateTableCevir(List<Tok> g)
        {
            var t = new List<Tok>(g);
            int ac = t.FindIndex(x => x.Sym("("));
            if (ac < 0) return t;
            int kapa = Eslesen(t, ac);
            // drop everything after the column list (ON [PRIMARY], TEXTIMAGE_ON, WITH ...)
            if (kapa + 1 < t.Count) t.RemoveRange(kapa + 1, t.Count - kapa - 1);
            var ogeler = Argumanlar(t, ac + 1, kapa);
            bool kimlikVar = false;
            var yeni = new List<List<Tok>>();
            foreach (var o in ogeler)
            {
                var x = new List<Tok>(o);
                // WITH (...) and ON [PRIMARY] inside constraints
                for (int i = 0; i < x.Count; i++)
                {
                    if (x[i].Is("WITH") && i + 1 < x.Count && x[i + 1].Sym("(")) { int e = Eslesen(x, i + 1); x.RemoveRange(i, e - i + 1); i--; continue; }
                    if (x[i].Is("ON") && i + 1 < x.Count && (x[i + 1].Koseliyse("PRIMARY"))) { x.RemoveRange(i, 2); i--; continue; }
                    if (x[i].Is("CLUSTERED") || x[i].Is("NONCLUSTERED")) { x.RemoveAt(i); i--; continue; }
                }
                int kim = x.FindIndex(z => z.Is("IDENTITY"));
                if (kim > 0)
                {
                    kimlikVar = true;
                    int e = kim + 1 < x.Count && x[kim + 1].Sym("(") ? Eslesen(x, kim + 1) : kim;
                    // Any seed and increment given to IDENTITY are dropped. IDENTITY(100,5) then
                    // numbers rows from 1 in steps of 1 through AUTOINCREMENT, while SQL Server
                    // starts at 100 and steps by 5.
                    x.RemoveRange(1, e);
                    x.InsertRange(1, Parcala("INTEGER PRIMARY KEY AUTOINCREMENT"));
                    for (int i = 5; i + 1 < x.Count; i++) if (x[i].Is("PRIMARY") && x[i + 1].Is("KEY")) { x.RemoveRange(i, 2); i--; }
                    for (int i = 5; i < x.Count; i++) if (x[i].Is("NOT") && i + 1 < x.Count && x[i + 1].Is("NULL")) { x.RemoveRange(i, 2); i--; }
                }
                yeni.Add(x);
            }
            if (kimlikVar) yeni.RemoveAll(x => x.Count > 0 && ((x[0].Is("CONSTRAINT") && x.Any(z => z.Is("PRIMARY"))) || x[0].Is("PRIMARY")));
            var r = t.GetRange(0, ac + 1);
            for (int i = 0; i < yeni.Count; i++)
            {
                if (i > 0) r.Add(new Tok(TokTip.Sembol, ","));
                r.AddRange(yeni[i]);
            }
            r.Add(new Tok(TokTip.Sembol, ")"));
            return r;
        }

        static bool Koseliyse(this Tok t, string ad) => (t.Tip == TokTip.Koseli || t.Tip == TokTip.Kelime) && string.Equals(t.Metin.Trim('[', ']'), ad, StringComparison.OrdinalIgnoreCase);
    }
}
