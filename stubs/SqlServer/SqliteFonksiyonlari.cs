// Stand-in for SQL Server (TDS on loopback, statements run on SQLite): T-SQL built-in functions that SQLite
// lacks, registered with Mono.Data.Sqlite (LEN, YEAR, MONTH, DAY, DATEDIFF, DATEADD, DATEPART, CHARINDEX,
// LEFT, RIGHT, NEWID, CONCAT, SPACE, REPLICATE, FLOOR, CEILING, STR, TSQL_CONVERT for CONVERT/CAST), and the
// database functions that the program's SQL calls, reading the stand-in's tables as the web service stand-in does:
// the ERP's fn_VergiYuzde, fn_VergiIsim, fn_DepodakiMiktar, fn_DepodakiPartiliMiktar, fn_DepolardakiPartiliMiktar,
// fn_DepodakiSeriliMiktar, fn_StokSatisFiyati, fn_KurBul, fn_MiroliaOrtalamaFiyatHesabimiz, fn_StokHarEvrTip,
// fn_TalepTemin, fn_SiparisCins, fn_CarininIsminiBul, fn_Evrak_Kalan_Miktar, fn_IsemriAnaUrun, and the program's own
// mirolia_adrestekiMiktar, mirolia_adrestekiPartiliMiktar, mirolia_adrestekiPartiLotMiktar,
// mirolia_adrestekiSeriliMiktar, mirolia_DepodakiPartiLotMiktar (address rows of MBTADRESYERLESIM) and
// mirolia_nvarcharToInt.
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Supplies T-SQL built-ins and database functions to SQLite. Kaydet uses reflection to
    /// register each public nested class deriving from SqliteFunction, so a function is added just
    /// by declaring such a class with its attribute. The built-ins convert their arguments with the
    /// invariant culture and read dates through Tarih, which takes a DateTime, a number of days
    /// after 1900-01-01, or one of the text forms SonucKumesi.TarihCoz accepts; dates go back out
    /// as text. The database functions each run one scalar query through Oku, on the thread's
    /// Oturum connection when one is set, otherwise on a connection opened and closed for that
    /// call.
    /// </summary>
    public static class SqliteFonksiyonlari
    {
        public static void Kaydet()
        {
            foreach (var t in typeof(SqliteFonksiyonlari).GetNestedTypes())
                if (typeof(SqliteFunction).IsAssignableFrom(t)) SqliteFunction.RegisterFunction(t);
        }

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        static bool Bos(object o) => o == null || o is DBNull;

        public static bool Tarih(object o, out DateTime dt)
        {
            dt = default(DateTime);
            if (Bos(o)) return false;
            if (o is DateTime d) { dt = d; return true; }
            if (o is long || o is double || o is int)
            {
                // SQL Server treats numbers as days after 1900-01-01
                dt = new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(o, Inv));
                return true;
            }
            return SonucKumesi.TarihCoz(Convert.ToString(o, Inv), out dt);
        }

        static string TarihMetni(DateTime dt) => dt.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);

        [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Len : SqliteFunction
        {
            public override object Invoke(object[] args) => Bos(args[0]) ? null : (long)Convert.ToString(args[0], Inv).TrimEnd(' ').Length;
        }

        [SqliteFunction(Name = "DATALENGTH", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class DataLength : SqliteFunction
        {
            /// <summary>
            /// Text always counts two bytes per character, as for nvarchar, whereas SQL Server
            /// gives one byte per character for single-byte varchar values.
            /// </summary>
            public override object Invoke(object[] args) => Bos(args[0]) ? null : args[0] is byte[] b ? b.Length : (object)(long)(Convert.ToString(args[0], Inv).Length * 2);
        }

        [SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Year : SqliteFunction
        {
            public override object Invoke(object[] args) => Tarih(args[0], out DateTime d) ? (long)d.Year : null;
        }

        [SqliteFunction(Name = "MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Month : SqliteFunction
        {
            public override object Invoke(object[] args) => Tarih(args[0], out DateTime d) ? (long)d.Month : null;
        }

        [SqliteFunction(Name = "DAY", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Day : SqliteFunction
        {
            public override object Invoke(object[] args) => Tarih(args[0], out DateTime d) ? (long)d.Day : null;
        }

        static string Parca(object o)
        {
            string p = Convert.ToString(o, Inv).ToUpperInvariant();
            switch (p)
            {
                case "YY": case "YYYY": return "YEAR";
                case "QQ": case "Q": return "QUARTER";
                case "MM": case "M": return "MONTH";
                case "DY": case "Y": return "DAYOFYEAR";
                case "DD": case "D": return "DAY";
                case "WK": case "WW": return "WEEK";
                case "DW": case "W": return "WEEKDAY";
                case "HH": return "HOUR";
                case "MI": case "N": return "MINUTE";
                case "SS": case "S": return "SECOND";
                case "MS": return "MILLISECOND";
                default: return p;
            }
        }

        [SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class DateDiff : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (!Tarih(args[1], out DateTime x) || !Tarih(args[2], out DateTime y)) return null;
                switch (Parca(args[0]))
                {
                    case "YEAR": return (long)(y.Year - x.Year);
                    case "QUARTER": return (long)((y.Year * 4 + (y.Month - 1) / 3) - (x.Year * 4 + (x.Month - 1) / 3));
                    case "MONTH": return (long)((y.Year * 12 + y.Month) - (x.Year * 12 + x.Month));
                    case "WEEK": return (long)Math.Floor(((y.Date - x.Date).TotalDays + (int)x.DayOfWeek) / 7);
                    case "HOUR": return (long)Math.Floor((new DateTime(y.Year, y.Month, y.Day, y.Hour, 0, 0) - new DateTime(x.Year, x.Month, x.Day, x.Hour, 0, 0)).TotalHours);
                    case "MINUTE": return (long)Math.Floor((new DateTime(y.Year, y.Month, y.Day, y.Hour, y.Minute, 0) - new DateTime(x.Year, x.Month, x.Day, x.Hour, x.Minute, 0)).TotalMinutes);
                    case "SECOND": return (long)Math.Floor((new DateTime(y.Year, y.Month, y.Day, y.Hour, y.Minute, y.Second) - new DateTime(x.Year, x.Month, x.Day, x.Hour, x.Minute, x.Second)).TotalSeconds);
                    case "MILLISECOND": return (long)(y - x).TotalMilliseconds;
                    // Any part not matched above, including an unknown name, counts calendar days
                    // here, while SQL Server rejects an unknown date part.
                    default: return (long)(y.Date - x.Date).TotalDays;
                }
            }
        }

        [SqliteFunction(Name = "DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (Bos(args[1]) || !Tarih(args[2], out DateTime d)) return null;
                double n = Convert.ToDouble(args[1], Inv);
                switch (Parca(args[0]))
                {
                    case "YEAR": d = d.AddYears((int)n); break;
                    case "QUARTER": d = d.AddMonths((int)n * 3); break;
                    case "MONTH": d = d.AddMonths((int)n); break;
                    case "WEEK": d = d.AddDays(7 * (int)n); break;
                    case "HOUR": d = d.AddHours((int)n); break;
                    case "MINUTE": d = d.AddMinutes((int)n); break;
                    case "SECOND": d = d.AddSeconds((int)n); break;
                    case "MILLISECOND": d = d.AddMilliseconds((int)n); break;
                    default: d = d.AddDays((int)n); break;
                }
                // Returns text in the yyyy-MM-dd HH:mm:ss.fff form rather than the datetime value
                // SQL Server's DATEADD returns.
                return TarihMetni(d);
            }
        }

        [SqliteFunction(Name = "DATEPART", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class DatePart : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (!Tarih(args[1], out DateTime d)) return null;
                switch (Parca(args[0]))
                {
                    case "YEAR": return (long)d.Year;
                    case "QUARTER": return (long)((d.Month - 1) / 3 + 1);
                    case "MONTH": return (long)d.Month;
                    case "DAYOFYEAR": return (long)d.DayOfYear;
                    case "WEEK": return (long)Inv.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                    // Sunday is always 1 here. SQL Server's weekday number depends on SET
                    // DATEFIRST, which this does not read.
                    case "WEEKDAY": return (long)d.DayOfWeek + 1;
                    case "HOUR": return (long)d.Hour;
                    case "MINUTE": return (long)d.Minute;
                    case "SECOND": return (long)d.Second;
                    case "MILLISECOND": return (long)d.Millisecond;
                    default: return (long)d.Day;
                }
            }
        }

        [SqliteFunction(Name = "CHARINDEX", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class CharIndex : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args.Length < 2 || Bos(args[0]) || Bos(args[1])) return null;
                int bas = args.Length > 2 && !Bos(args[2]) ? Math.Max(1, Convert.ToInt32(args[2], Inv)) : 1;
                string s = Convert.ToString(args[1], Inv);
                if (bas > s.Length) return 0L;
                return (long)(s.IndexOf(Convert.ToString(args[0], Inv), bas - 1, StringComparison.OrdinalIgnoreCase) + 1);
            }
        }

        [SqliteFunction(Name = "LEFT", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class Left : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (Bos(args[0]) || Bos(args[1])) return null;
                // A negative length gives an empty string here, where SQL Server raises an invalid
                // length error.
                string s = Convert.ToString(args[0], Inv); int n = Math.Max(0, Convert.ToInt32(args[1], Inv));
                return n >= s.Length ? s : s.Substring(0, n);
            }
        }

        [SqliteFunction(Name = "RIGHT", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class Right : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (Bos(args[0]) || Bos(args[1])) return null;
                // A negative length gives an empty string, unlike SQL Server, which raises an
                // invalid length error.
                string s = Convert.ToString(args[0], Inv); int n = Math.Max(0, Convert.ToInt32(args[1], Inv));
                return n >= s.Length ? s : s.Substring(s.Length - n);
            }
        }

        [SqliteFunction(Name = "NEWID", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class NewId : SqliteFunction
        {
            /// <summary>
            /// Returns the GUID as upper-case text, not as a uniqueidentifier value.
            /// </summary>
            public override object Invoke(object[] args) => Guid.NewGuid().ToString().ToUpperInvariant();
        }

        [SqliteFunction(Name = "CONCAT", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class Concat : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                var sb = new System.Text.StringBuilder();
                foreach (var o in args) if (!Bos(o)) sb.Append(Convert.ToString(o, Inv));
                return sb.ToString();
            }
        }

        [SqliteFunction(Name = "SPACE", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Space : SqliteFunction
        {
            public override object Invoke(object[] args) => Bos(args[0]) ? null : new string(' ', Math.Max(0, Convert.ToInt32(args[0], Inv)));
        }

        [SqliteFunction(Name = "REPLICATE", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class Replicate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (Bos(args[0]) || Bos(args[1])) return null;
                var sb = new System.Text.StringBuilder();
                // A negative count runs the loop zero times and yields an empty string, whereas
                // SQL Server's REPLICATE returns NULL.
                for (int i = 0; i < Convert.ToInt32(args[1], Inv); i++) sb.Append(Convert.ToString(args[0], Inv));
                return sb.ToString();
            }
        }

        [SqliteFunction(Name = "FLOOR", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Floor : SqliteFunction
        {
            /// <summary>
            /// Always returns a double, whereas SQL Server keeps the argument's type: FLOOR of an
            /// int stays an int, and FLOOR of a decimal stays a decimal.
            /// </summary>
            public override object Invoke(object[] args) => Bos(args[0]) ? null : Math.Floor(Convert.ToDouble(args[0], Inv));
        }

        [SqliteFunction(Name = "CEILING", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Ceiling : SqliteFunction
        {
            /// <summary>
            /// Returns a double whatever the argument type, unlike SQL Server, which keeps the
            /// argument's type.
            /// </summary>
            public override object Invoke(object[] args) => Bos(args[0]) ? null : Math.Ceiling(Convert.ToDouble(args[0], Inv));
        }

        [SqliteFunction(Name = "STR", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class Str : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args.Length == 0 || Bos(args[0])) return null;
                int uz = args.Length > 1 ? Convert.ToInt32(args[1], Inv) : 10;
                int ondalik = args.Length > 2 ? Convert.ToInt32(args[2], Inv) : 0;
                // A number wider than the length comes back in full here: STR(12345.6, 3) formats
                // 12346 and PadLeft leaves it as '12346'. SQL Server returns '***' when the number
                // does not fit.
                return Convert.ToDouble(args[0], Inv).ToString("F" + ondalik, Inv).PadLeft(uz);
            }
        }

        /// <summary>CONVERT(type, value, style) and CAST(value AS date/char type).</summary>
        [SqliteFunction(Name = "TSQL_CONVERT", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class TsqlConvert : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                string tip = Convert.ToString(args[0], Inv).ToUpperInvariant();
                object v = args[1];
                int stil = Bos(args[2]) ? 0 : Convert.ToInt32(args[2], Inv);
                if (Bos(v)) return null;
                int uz = -1;
                int ac = tip.IndexOf('(');
                if (ac > 0) { int.TryParse(tip.Substring(ac + 1).TrimEnd(')').Split(',')[0].Trim(), out uz); tip = tip.Substring(0, ac).Trim(); }
                if (tip == "DATE" || tip.StartsWith("DATETIME") || tip == "SMALLDATETIME")
                {
                    if (!(v is string) || !Tarih(v, out DateTime d))
                    {
                        if (v is string sv && stil == 104 && DateTime.TryParseExact(sv, "dd.MM.yyyy", Inv, DateTimeStyles.None, out d)) { }
                        else if (v is string sv2 && stil == 103 && DateTime.TryParseExact(sv2, "dd/MM/yyyy", Inv, DateTimeStyles.None, out d)) { }
                        else if (!Tarih(v, out d)) throw new FormatException("Conversion failed when converting date and/or time from character string.");
                    }
                    return tip == "DATE" ? d.ToString("yyyy-MM-dd", Inv) : TarihMetni(d);
                }
                if (tip == "TIME") { if (Tarih(v, out DateTime d)) return d.ToString("HH:mm:ss", Inv); return null; }
                if (tip.Contains("CHAR") || tip.Contains("TEXT"))
                {
                    string s;
                    if (v is string vs && stil != 0 && SonucKumesi.TarihCoz(vs, out DateTime d) && vs.Length >= 10)
                    {
                        switch (stil)
                        {
                            case 104: s = d.ToString("dd.MM.yyyy", Inv); break;
                            case 103: s = d.ToString("dd/MM/yyyy", Inv); break;
                            case 101: s = d.ToString("MM/dd/yyyy", Inv); break;
                            case 112: s = d.ToString("yyyyMMdd", Inv); break;
                            case 108: s = d.ToString("HH:mm:ss", Inv); break;
                            case 102: s = d.ToString("yyyy.MM.dd", Inv); break;
                            case 120: s = d.ToString("yyyy-MM-dd HH:mm:ss", Inv); break;
                            case 23: s = d.ToString("yyyy-MM-dd", Inv); break;
                            default: s = TarihMetni(d); break;
                        }
                    }
                    else if (v is double dv) s = dv.ToString("0.############", Inv);
                    else if (v is byte[] bb) s = System.Text.Encoding.UTF8.GetString(bb);
                    else s = Convert.ToString(v, Inv);
                    // With no length in parentheses uz stays -1 and the text is not cut, whereas
                    // SQL Server's CONVERT and CAST to char types default to 30 characters.
                    if (uz > 0 && s.Length > uz) s = s.Substring(0, uz);
                    return s;
                }
                if (tip == "BIT") return Convert.ToDouble(v, Inv) != 0 ? 1L : 0L;
                if (tip.Contains("INT")) return (long)Math.Truncate(Convert.ToDouble(v, Inv));
                // These types come back as a double, with any declared precision and scale
                // ignored. SQL Server returns an exact decimal rounded to the scale.
                if (tip == "FLOAT" || tip == "REAL" || tip == "DECIMAL" || tip == "NUMERIC" || tip.Contains("MONEY"))
                {
                    return Convert.ToDouble(v is string s ? s.Trim() : v, Inv);
                }
                // Any other target type, such as uniqueidentifier or varbinary, passes the value
                // through unconverted, unlike SQL Server.
                return v;
            }
        }

        // ---------------------------------------------------------------- the ERP database's functions
        /// <summary>The SQLite connection of the session running on this thread (set by Calistirici), so that a
        /// function reads what the session itself has written; without one the database file is opened.</summary>
        [ThreadStatic] public static SqliteConnection Oturum;

        static object Oku(string sql, params object[] degerler)
        {
            SqliteConnection c = Oturum;
            bool kendi = c == null;
            if (kendi) c = Calistirici.BaglantiAc(Program.VeriTabaniYolu);
            try
            {
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("@p" + i, degerler[i] ?? DBNull.Value);
                    object v = cmd.ExecuteScalar();
                    return v is DBNull ? null : v;
                }
            }
            finally { if (kendi) c.Dispose(); }
        }

        static double Sayi(object v)
        {
            if (Bos(v)) return 0;
            double d;
            return double.TryParse(Convert.ToString(v, Inv).Replace(',', '.'), NumberStyles.Any, Inv, out d) ? d : 0;
        }

        /// <summary>Net quantity of a stock in a depot up to the end of the date: entries (sth_tip 0/2 into it) minus
        /// exits (sth_tip 1/2 out of it) in STOK_HAREKETLERI.</summary>
        static object DepoMiktari(object[] args, string ekKosul)
        {
            if (Bos(args[0]) || !Tarih(args[2], out DateTime d)) return null;
            var degerler = new object[args.Length];
            degerler[0] = Convert.ToString(args[0], Inv); degerler[1] = Bos(args[1]) ? 0L : (long)Sayi(args[1]);
            degerler[2] = d.Date.AddDays(1).ToString("yyyy-MM-dd", Inv);
            for (int i = 3; i < args.Length; i++) degerler[i] = Bos(args[i]) ? "" : Convert.ToString(args[i], Inv);
            return Sayi(Oku("SELECT IFNULL(SUM(CASE WHEN sth_tip IN (0,2) AND sth_giris_depo_no=@p1 THEN sth_miktar ELSE 0 END)" +
                            " - SUM(CASE WHEN sth_tip IN (1,2) AND sth_cikis_depo_no=@p1 THEN sth_miktar ELSE 0 END),0) FROM STOK_HAREKETLERI" +
                            " WHERE sth_stok_kod=@p0 AND sth_tarih<@p2 " + ekKosul, degerler));
        }

        /// <summary>fn_VergiYuzde(pointer): the VAT percentage of a tax pointer, the KDVORANI&lt;n&gt; system parameter
        /// (depot -1), the same source as the web service stand-in's kdvOraniOku; 0 when none is set.</summary>
        [SqliteFunction(Name = "FN_VERGIYUZDE", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class VergiYuzde : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (Bos(args[0])) return 0.0;
                string pntr = args[0] is string s ? s.Trim() : ((long)Math.Round(Sayi(args[0]))).ToString(Inv);
                return Sayi(Oku("SELECT DEGER FROM MBTSISTEMPARAMETRELERI WHERE PARAMETREADI=@p0 AND DEPOKODU='-1'", "KDVORANI" + pntr));
            }
        }

        /// <summary>fn_DepodakiMiktar(stock code, depot, date).</summary>
        [SqliteFunction(Name = "FN_DEPODAKIMIKTAR", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class DepodakiMiktar : SqliteFunction
        {
            public override object Invoke(object[] args) => DepoMiktari(args, "");
        }

        /// <summary>fn_DepodakiPartiliMiktar(stock code, depot, date, lot code, lot number).</summary>
        [SqliteFunction(Name = "FN_DEPODAKIPARTILIMIKTAR", Arguments = 5, FuncType = FunctionType.Scalar)]
        public class DepodakiPartiliMiktar : SqliteFunction
        {
            public override object Invoke(object[] args) => DepoMiktari(args, "AND sth_parti_kodu=@p3 AND sth_lot_no=@p4");
        }

        /// <summary>fn_DepodakiSeriliMiktar(stock code, depot, date, serial): the net of the serial's active address rows
        /// (MBTADRESYERLESIM, 'G' in, 'C' out), as the web service stand-in counts it.</summary>
        [SqliteFunction(Name = "FN_DEPODAKISERILIMIKTAR", Arguments = 4, FuncType = FunctionType.Scalar)]
        public class DepodakiSeriliMiktar : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (Bos(args[0])) return null;
                return Sayi(Oku("SELECT IFNULL(SUM(CASE WHEN GIRISCIKISTIPI='G' THEN MIKTAR WHEN GIRISCIKISTIPI='C' THEN -MIKTAR ELSE 0 END),0) FROM MBTADRESYERLESIM" +
                                " WHERE AKTIF=1 AND STOKKODU=@p0 AND DEPONO=@p1 AND SERINUMARASI=@p2",
                                Convert.ToString(args[0], Inv), (long)Sayi(args[1]), Bos(args[3]) ? "" : Convert.ToString(args[3], Inv)));
            }
        }

        /// <summary>fn_DepolardakiPartiliMiktar(stock code, depot, date, lot code, lot number): the lot's quantity in the
        /// depot up to the end of the date, as fn_DepodakiPartiliMiktar.</summary>
        [SqliteFunction(Name = "FN_DEPOLARDAKIPARTILIMIKTAR", Arguments = 5, FuncType = FunctionType.Scalar)]
        public class DepolardakiPartiliMiktar : SqliteFunction
        {
            public override object Invoke(object[] args) => DepoMiktari(args, "AND sth_parti_kodu=@p3 AND sth_lot_no=@p4");
        }

        static string Metin(object o) => Bos(o) ? "" : Convert.ToString(o, Inv).Trim();

        /// <summary>Net quantity of the active address rows (MBTADRESYERLESIM, 'G' in, 'C' out) of a stock in a depot,
        /// as the web service stand-in's AdrestekiMiktar counts it; kolonlar names the columns matched against the
        /// further values (address, lot code, lot number, serial).</summary>
        static object AdresMiktari(object stok, object depo, string[] kolonlar, params object[] degerler)
        {
            if (Bos(stok)) return null;
            var d = new object[degerler.Length + 2];
            d[0] = Metin(stok); d[1] = Metin(depo);
            string kosul = "";
            for (int i = 0; i < kolonlar.Length; i++) { d[i + 2] = Metin(degerler[i]); kosul += " AND IFNULL(" + kolonlar[i] + ",'')=@p" + (i + 2); }
            return Sayi(Oku("SELECT IFNULL(SUM(CASE WHEN GIRISCIKISTIPI='G' THEN MIKTAR WHEN GIRISCIKISTIPI='C' THEN -MIKTAR ELSE 0 END),0) FROM MBTADRESYERLESIM" +
                            " WHERE AKTIF=1 AND STOKKODU=@p0 AND DEPONO=@p1" + kosul, d));
        }

        /// <summary>mirolia_adrestekiMiktar(stock code, depot, address).</summary>
        [SqliteFunction(Name = "MIROLIA_ADRESTEKIMIKTAR", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class AdrestekiMiktar : SqliteFunction
        {
            public override object Invoke(object[] args) => AdresMiktari(args[0], args[1], new[] { "ADRESKODU" }, args[2]);
        }

        /// <summary>mirolia_adrestekiPartiliMiktar(stock code, lot code, depot, address): every lot number of the lot code.</summary>
        [SqliteFunction(Name = "MIROLIA_ADRESTEKIPARTILIMIKTAR", Arguments = 4, FuncType = FunctionType.Scalar)]
        public class AdrestekiPartiliMiktar : SqliteFunction
        {
            public override object Invoke(object[] args) => AdresMiktari(args[0], args[2], new[] { "ADRESKODU", "PARTIKODU" }, args[3], args[1]);
        }

        /// <summary>mirolia_adrestekiPartiLotMiktar(stock code, lot code, lot number, depot, address).</summary>
        [SqliteFunction(Name = "MIROLIA_ADRESTEKIPARTILOTMIKTAR", Arguments = 5, FuncType = FunctionType.Scalar)]
        public class AdrestekiPartiLotMiktar : SqliteFunction
        {
            public override object Invoke(object[] args) => AdresMiktari(args[0], args[3], new[] { "ADRESKODU", "PARTIKODU", "LOTNO" }, args[4], args[1], args[2]);
        }

        /// <summary>mirolia_adrestekiSeriliMiktar(stock code, serial, depot, address).</summary>
        [SqliteFunction(Name = "MIROLIA_ADRESTEKISERILIMIKTAR", Arguments = 4, FuncType = FunctionType.Scalar)]
        public class AdrestekiSeriliMiktar : SqliteFunction
        {
            public override object Invoke(object[] args) => AdresMiktari(args[0], args[2], new[] { "ADRESKODU", "SERINUMARASI" }, args[3], args[1]);
        }

        /// <summary>mirolia_DepodakiPartiLotMiktar(stock code, lot code, lot number, depot): the lot on every address of the depot.</summary>
        [SqliteFunction(Name = "MIROLIA_DEPODAKIPARTILOTMIKTAR", Arguments = 4, FuncType = FunctionType.Scalar)]
        public class DepodakiPartiLotMiktar : SqliteFunction
        {
            public override object Invoke(object[] args) => AdresMiktari(args[0], args[3], new[] { "PARTIKODU", "LOTNO" }, args[1], args[2]);
        }

        /// <summary>mirolia_nvarcharToInt(code): the code that follows it, its trailing number one higher with its
        /// width kept ('STK005' -> 'STK006', '1' -> '2'); a code without a trailing number gets '1' appended. The new
        /// stock, consumer and lot codes are proposed from the last one with it.</summary>
        [SqliteFunction(Name = "MIROLIA_NVARCHARTOINT", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class NvarcharToInt : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (Bos(args[0])) return null;
                string s = Metin(args[0]);
                int i = s.Length;
                while (i > 0 && char.IsDigit(s[i - 1])) i--;
                if (i == s.Length) return s + "1";
                string sayi = (decimal.Parse(s.Substring(i), Inv) + 1).ToString(Inv);
                return s.Substring(0, i) + sayi.PadLeft(s.Length - i, '0');
            }
        }

        /// <summary>fn_StokSatisFiyati(stock code, price list, depot): the list price, the depot's own before the general
        /// one (depot 0), as the web service stand-in's fn_StokSatisFiyati.</summary>
        [SqliteFunction(Name = "FN_STOKSATISFIYATI", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class StokSatisFiyati : SqliteFunction
        {
            public override object Invoke(object[] args) => Sayi(Oku("SELECT sfiyat_fiyati FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=@p0 AND sfiyat_listesirano=@p1" +
                " AND sfiyat_deposirano IN (@p2,0) ORDER BY sfiyat_deposirano DESC LIMIT 1", Metin(args[0]), (long)Sayi(args[1]), (long)Sayi(args[2])));
        }

        /// <summary>fn_KurBul(date, currency, rate kind 1-4): the currency's rate of the newest day up to the date in
        /// DOVIZ_KURLARI (dov_fiyat1..4, dov_fiyat1 for a kind outside 1-4, as a customer's cari_kur_cinsi 0);
        /// 1 for the local currency (0), NULL when no rate is entered.</summary>
        [SqliteFunction(Name = "FN_KURBUL", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class KurBul : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                long doviz = (long)Sayi(args[1]), tip = (long)Sayi(args[2]);
                if (doviz == 0) return 1.0;
                if (tip < 1 || tip > 4) tip = 1;
                if (!Tarih(args[0], out DateTime d)) return null;
                object v = Oku("SELECT dov_fiyat" + tip + " FROM DOVIZ_KURLARI WHERE dov_no=@p0 AND dov_tarih<@p1 ORDER BY dov_tarih DESC LIMIT 1",
                               doviz, d.Date.AddDays(1).ToString("yyyy-MM-dd", Inv));
                return v == null ? null : Sayi(v);
            }
        }

        /// <summary>fn_MiroliaOrtalamaFiyatHesabimiz(stock code, depots as ',1,2,'): the weighted average unit price of
        /// the stock's entries (sth_tip 0) into those depots.</summary>
        [SqliteFunction(Name = "FN_MIROLIAORTALAMAFIYATHESABIMIZ", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class OrtalamaFiyat : SqliteFunction
        {
            public override object Invoke(object[] args) => Sayi(Oku("SELECT CASE WHEN SUM(sth_miktar)<>0 THEN SUM(sth_tutar)/SUM(sth_miktar) ELSE 0 END FROM STOK_HAREKETLERI" +
                " WHERE sth_stok_kod=@p0 AND sth_tip=0 AND instr(@p1,','||sth_giris_depo_no||',')>0", Metin(args[0]), Metin(args[1])));
        }

        /// <summary>fn_VergiIsim(pointer): the VAT's name with its rate (fn_VergiYuzde), e.g. 'KDV %18'.</summary>
        [SqliteFunction(Name = "FN_VERGIISIM", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class VergiIsim : SqliteFunction
        {
            public override object Invoke(object[] args) => "KDV %" + Convert.ToDouble(new VergiYuzde().Invoke(args), Inv).ToString(Inv);
        }

        /// <summary>Name of a code in one of the program's own code lists (the combo boxes of its screens); NULL when
        /// the list has none.</summary>
        static object Ad(object kod, params string[] liste)
        {
            string k = Bos(kod) ? "" : ((long)Sayi(kod)).ToString(Inv) + ";";
            foreach (string s in liste) if (s.StartsWith(k, StringComparison.Ordinal)) return s.Substring(k.Length);
            return null;
        }

        /// <summary>fn_StokHarEvrTip(sth_evraktip): the document kind of a stock movement, named as the terminal menu's
        /// buttons name the slips they write with it.</summary>
        [SqliteFunction(Name = "FN_STOKHAREVRTIP", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class StokHarEvrTip : SqliteFunction
        {
            public override object Invoke(object[] args) => Ad(args[0], "0;Depo Çıkış Fişi", "1;Çıkış İrsaliyesi", "2;Depolar Arası Sevk Fişi", "4;Fatura",
                "6;Stok Virman Fişi", "7;Üretim Fişi", "10;Millileştirme Fişi", "12;Depo Giriş Fişi", "13;Giriş İrsaliyesi", "14;Fason Fişi", "17;Depolar Arası Nakliye Fişi");
        }

        /// <summary>fn_TalepTemin(sip_tip): 0 Talep (sales), 1 Temin (purchase), as the order screens list them.</summary>
        [SqliteFunction(Name = "FN_TALEPTEMIN", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class TalepTemin : SqliteFunction
        {
            public override object Invoke(object[] args) => Ad(args[0], "0;Talep", "1;Temin");
        }

        /// <summary>fn_SiparisCins(sip_cins): the order kind, as the order screens list them.</summary>
        [SqliteFunction(Name = "FN_SIPARISCINS", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class SiparisCins : SqliteFunction
        {
            public override object Invoke(object[] args) => Ad(args[0], "0;Normal Sipariş", "1;Konsinye Sipariş", "2;Proforma Sipariş", "3;Dış Ticaret Siparişi",
                "4;Fason Siparişi", "5;Dahili Sarf Siparişi", "6;Depolar Arası Sipariş", "7;Satın Alma Talebi", "8;Üretim Talebi", "9;İş Emirleri");
        }

        /// <summary>fn_CarininIsminiBul(kind, code): the title (cari_unvan1) of a customer/supplier account (kind 0).</summary>
        [SqliteFunction(Name = "FN_CARININISMINIBUL", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class CarininIsminiBul : SqliteFunction
        {
            public override object Invoke(object[] args) => Sayi(args[0]) != 0 ? null : Oku("SELECT cari_unvan1 FROM CARI_HESAPLAR WHERE cari_kod=@p0", Metin(args[1]));
        }

        /// <summary>fn_Evrak_Kalan_Miktar(quantity, delivered, closed): what is left to deliver of a line, 0 once closed.</summary>
        [SqliteFunction(Name = "FN_EVRAK_KALAN_MIKTAR", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class EvrakKalanMiktar : SqliteFunction
        {
            public override object Invoke(object[] args) => Sayi(args[2]) != 0 ? 0.0 : Math.Max(0, Sayi(args[0]) - Sayi(args[1]));
        }

        /// <summary>fn_IsemriAnaUrun(work order code): the product the work order makes (ISEMIRLERI.is_stok_kod).</summary>
        [SqliteFunction(Name = "FN_ISEMRIANAURUN", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class IsemriAnaUrun : SqliteFunction
        {
            public override object Invoke(object[] args) => Oku("SELECT is_stok_kod FROM ISEMIRLERI WHERE is_Kod=@p0", Metin(args[0]));
        }
    }
}
