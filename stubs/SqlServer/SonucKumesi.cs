// Stand-in for SQL Server (TDS on loopback, statements run on SQLite): a result set read from SQLite and
// written as COLMETADATA + ROW tokens with the TDS types Mono's SqlClient reads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Holds a result set read from SQLite and sends it to the client as TDS tokens. TipleriBelirle
    /// has to run first. It picks each column's TDS type from the declared SQLite type, checks that
    /// choice against the values, then rewrites every cell in place into the matching .NET type.
    /// Yaz then writes the column metadata, the optional TABNAME/COLINFO tokens and one ROW per
    /// row, and it casts those converted cells directly. SQL Server sends each column's declared
    /// type. Here a column's type and its (max) length follow the values of this particular result,
    /// so the same query can describe a column differently from one call to the next.
    /// </summary>
    public enum KolonTipi { Int, BigInt, Float, Bit, NVarChar, DateTime, Decimal, Guid, VarBinary }

    public class Kolon
    {
        public string Ad;
        public KolonTipi Tip;
        public int Olcek;          // decimal scale
        public bool Uzun;          // nvarchar(max) / varbinary(max)
        public string TemelTablo;  // for SET NO_BROWSETABLE ON (SqlCommandBuilder)
        public string TemelKolon;
        public bool Anahtar;
    }

    public class SonucKumesi
    {
        public List<Kolon> Kolonlar = new List<Kolon>();
        public List<object[]> Satirlar = new List<object[]>();

        /// <summary>Settles each column's TDS type from the declared SQLite type and the values read.</summary>
        public void TipleriBelirle(string[] bildirilen)
        {
            for (int i = 0; i < Kolonlar.Count; i++)
            {
                var k = Kolonlar[i];
                string d = (bildirilen[i] ?? "").ToUpperInvariant();
                // SQLite names the storage class for expressions; those columns take their type from the values.
                bool ifade = d == "" || d == "TEXT" || d == "INTEGER" || d == "REAL" || d == "BLOB" || d == "NUMERIC";
                KolonTipi? tip = null;
                if (ifade) d = "";
                if (d.Contains("DATE") || d.Contains("TIME")) tip = KolonTipi.DateTime;
                else if (d.StartsWith("BIT") || d.StartsWith("BOOL")) tip = KolonTipi.Bit;
                else if (d.Contains("UNIQUEIDENTIFIER") || d.Contains("GUID")) tip = KolonTipi.Guid;
                else if (d.StartsWith("DECIMAL") || d.StartsWith("NUMERIC") || d.Contains("MONEY")) tip = KolonTipi.Decimal;
                else if (d.Contains("BINARY") || d.Contains("IMAGE") || d.Contains("BLOB")) tip = KolonTipi.VarBinary;
                else if (d.Contains("FLOAT") || d.Contains("REAL") || d.Contains("DOUBLE")) tip = KolonTipi.Float;
                else if (d.StartsWith("BIGINT")) tip = KolonTipi.BigInt;
                else if (d.Contains("INT")) tip = KolonTipi.Int;
                else if (d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("CLOB")) tip = KolonTipi.NVarChar;

                if (tip == KolonTipi.Decimal)
                {
                    int v = d.IndexOf(',');
                    k.Olcek = 6;
                    if (d.Contains("MONEY")) k.Olcek = 4;
                    if (v > 0) { int kapa = d.IndexOf(')', v); if (kapa > v && int.TryParse(d.Substring(v + 1, kapa - v - 1).Trim(), out int o)) k.Olcek = o; }
                    else if (d.Contains("(")) k.Olcek = 0;
                }

                // Values must fit the declared type; otherwise the type follows the values.
                if (tip != null && !Uyar(tip.Value, i)) tip = null;
                if (tip == null) tip = DegerlerdenTip(i);
                if (ifade && tip == KolonTipi.NVarChar && TarihMetinleri(i)) tip = KolonTipi.DateTime;
                // An INT column whose values leave the 32-bit range is sent as bigint here, while
                // SQL Server keeps the column's declared type.
                if (tip == KolonTipi.Int && !IntSigar(i)) tip = KolonTipi.BigInt;
                k.Tip = tip.Value;

                for (int r = 0; r < Satirlar.Count; r++) Satirlar[r][i] = Donustur(k, Satirlar[r][i]);
                if (k.Tip == KolonTipi.NVarChar)
                    foreach (var s in Satirlar) if (s[i] is string str && str.Length > 4000) k.Uzun = true;
                if (k.Tip == KolonTipi.VarBinary)
                    foreach (var s in Satirlar) if (s[i] is byte[] bb && bb.Length > 8000) k.Uzun = true;
            }
        }

        bool Uyar(KolonTipi t, int i)
        {
            foreach (var s in Satirlar)
            {
                object v = s[i];
                if (v == null) continue;
                switch (t)
                {
                    case KolonTipi.DateTime: if (!(v is DateTime) && !(v is string str && TarihCoz(str, out _))) return false; break;
                    case KolonTipi.Bit: if (!(v is bool) && !(v is long) && !(v is int) && !(v is short) && !(v is byte)) return false; break;
                    case KolonTipi.Guid: if (!(v is Guid) && !(v is string g && Guid.TryParse(g, out _)) && !(v is byte[] gb && gb.Length == 16)) return false; break;
                    case KolonTipi.Decimal:
                    case KolonTipi.Float: if (!Sayisal(v)) return false; break;
                    case KolonTipi.Int:
                    case KolonTipi.BigInt: if (!(v is long || v is int || v is short || v is byte || v is bool)) { if (v is double dd && dd == Math.Floor(dd) && Math.Abs(dd) < 9e18) break; if (v is decimal dm && dm == Math.Floor(dm)) break; return false; } break;
                    case KolonTipi.VarBinary: if (!(v is byte[])) return false; break;
                }
            }
            return true;
        }

        static bool Sayisal(object v) => v is long || v is int || v is short || v is byte || v is double || v is float || v is decimal || v is bool;

        KolonTipi DegerlerdenTip(int i)
        {
            bool tam = false, ondalik = false, metin = false, ikili = false, tarih = false, guid = false, bit = false;
            foreach (var s in Satirlar)
            {
                object v = s[i];
                if (v == null) continue;
                if (v is long || v is int || v is short || v is byte) tam = true;
                else if (v is double || v is float || v is decimal) ondalik = true;
                else if (v is byte[]) ikili = true;
                else if (v is DateTime) tarih = true;
                else if (v is Guid) guid = true;
                else if (v is bool) bit = true;
                else metin = true;
            }
            int kac = (tam || ondalik ? 1 : 0) + (metin ? 1 : 0) + (ikili ? 1 : 0) + (tarih ? 1 : 0) + (guid ? 1 : 0) + (bit ? 1 : 0);
            // A column with no non-null value, or with values of more than one kind, goes out as
            // nvarchar. SQL Server derives a column's type from its definition or expression, not
            // from the rows returned.
            if (kac != 1) return KolonTipi.NVarChar;
            if (ondalik) return KolonTipi.Float;
            if (tam) return KolonTipi.Int;
            if (ikili) return KolonTipi.VarBinary;
            if (tarih) return KolonTipi.DateTime;
            if (guid) return KolonTipi.Guid;
            if (bit) return KolonTipi.Bit;
            return KolonTipi.NVarChar;
        }

        static readonly System.Text.RegularExpressions.Regex TarihDeseni = new System.Text.RegularExpressions.Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}(\.\d{1,7})?$");

        // GETDATE()/DATEADD results reach SQLite as text in the stand-in's date form.
        bool TarihMetinleri(int i)
        {
            bool var = false;
            foreach (var s in Satirlar)
            {
                if (s[i] == null) continue;
                if (!(s[i] is string str) || !TarihDeseni.IsMatch(str)) return false;
                var = true;
            }
            return var;
        }

        bool IntSigar(int i)
        {
            foreach (var s in Satirlar)
            {
                object v = s[i];
                if (v == null) continue;
                double d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                if (d > int.MaxValue || d < int.MinValue) return false;
            }
            return true;
        }

        public static bool TarihCoz(string s, out DateTime dt)
        {
            string[] bicimler = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss", "dd.MM.yyyy HH:mm", "yyyy.MM.dd", "yyyy.MM.dd HH:mm:ss", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss" };
            return DateTime.TryParseExact((s ?? "").Trim(), bicimler, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt);
        }

        static object Donustur(Kolon k, object v)
        {
            if (v == null) return null;
            switch (k.Tip)
            {
                case KolonTipi.Int: case KolonTipi.BigInt: return Convert.ToInt64(v, CultureInfo.InvariantCulture);
                case KolonTipi.Float: return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                case KolonTipi.Decimal: return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                case KolonTipi.Bit: return Convert.ToBoolean(v, CultureInfo.InvariantCulture);
                case KolonTipi.DateTime: if (v is string s) { TarihCoz(s, out DateTime d); return d; } return v;
                case KolonTipi.Guid: if (v is string g) return Guid.Parse(g); if (v is byte[] b) return new Guid(b); return v;
                case KolonTipi.VarBinary: return v;
                default:
                    if (v is string) return v;
                    if (v is double dd) return dd.ToString("R", CultureInfo.InvariantCulture);
                    if (v is DateTime dt) return dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                    if (v is byte[] bb) return Encoding.UTF8.GetString(bb);
                    return Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        public void Yaz(TdsYazici y, bool tarayiciBilgisi, bool sadeceSema)
        {
            y.B(0x81);
            y.U16(Kolonlar.Count);
            foreach (var k in Kolonlar)
            {
                y.I32(0);
                // Every column gets these same flags whatever Anahtar holds. SQL Server sets the
                // nullable bit per column from its definition.
                y.U16(0x0009 | (k.Anahtar ? 0 : 0)); // nullable, updatable
                switch (k.Tip)
                {
                    case KolonTipi.Int: y.B(0x26); y.B(4); break;
                    case KolonTipi.BigInt: y.B(0x26); y.B(8); break;
                    case KolonTipi.Float: y.B(0x6D); y.B(8); break;
                    case KolonTipi.Bit: y.B(0x68); y.B(1); break;
                    case KolonTipi.DateTime: y.B(0x6F); y.B(8); break;
                    // Precision is always sent as 38, with a 17-byte value. SQL Server sends the
                    // column's declared precision and a length that matches it.
                    case KolonTipi.Decimal: y.B(0x6A); y.B(17); y.B(38); y.B((byte)k.Olcek); break;
                    case KolonTipi.Guid: y.B(0x24); y.B(16); break;
                    case KolonTipi.VarBinary: y.B(0xA5); y.U16(k.Uzun ? 0xFFFF : 8000); break;
                    default: y.B(0xE7); y.U16(k.Uzun ? 0xFFFF : 8000); y.Baytlar(TdsOturumu.Harmanlama); break;
                }
                y.BVarchar(k.Ad);
            }
            if (tarayiciBilgisi) TarayiciBilgisiYaz(y);
            if (sadeceSema) return;
            foreach (var s in Satirlar)
            {
                y.B(0xD1);
                for (int i = 0; i < Kolonlar.Count; i++) DegerYaz(y, Kolonlar[i], s[i]);
            }
        }

        // TABNAME + COLINFO, which SqlCommandBuilder needs to find the base table and its key.
        void TarayiciBilgisiYaz(TdsYazici y)
        {
            var tablolar = new List<string>();
            foreach (var k in Kolonlar) if (!string.IsNullOrEmpty(k.TemelTablo) && !tablolar.Contains(k.TemelTablo)) tablolar.Add(k.TemelTablo);
            var t = new TdsYazici();
            foreach (var ad in tablolar) { t.B(1); t.USVarchar(ad); }
            var g = t.ToArray();
            y.B(0xA4); y.U16(g.Length); y.Baytlar(g);
            t = new TdsYazici();
            for (int i = 0; i < Kolonlar.Count; i++)
            {
                var k = Kolonlar[i];
                int tno = string.IsNullOrEmpty(k.TemelTablo) ? 0 : tablolar.IndexOf(k.TemelTablo) + 1;
                byte durum = 0;
                if (tno == 0) durum |= 0x04;
                if (k.Anahtar) durum |= 0x08;
                bool farkli = tno != 0 && !string.IsNullOrEmpty(k.TemelKolon) && k.TemelKolon != k.Ad;
                if (farkli) durum |= 0x20;
                t.B((byte)(i + 1)); t.B((byte)tno); t.B(durum);
                if (farkli) t.BVarchar(k.TemelKolon);
            }
            g = t.ToArray();
            y.B(0xA5); y.U16(g.Length); y.Baytlar(g);
        }

        static void DegerYaz(TdsYazici y, Kolon k, object v)
        {
            switch (k.Tip)
            {
                case KolonTipi.Int:
                    if (v == null) y.B(0); else { y.B(4); y.I32((int)(long)v); }
                    break;
                case KolonTipi.BigInt:
                    if (v == null) y.B(0); else { y.B(8); y.I64((long)v); }
                    break;
                case KolonTipi.Float:
                    if (v == null) y.B(0); else { y.B(8); y.Baytlar(BitConverter.GetBytes((double)v)); }
                    break;
                case KolonTipi.Bit:
                    if (v == null) y.B(0); else { y.B(1); y.B((byte)((bool)v ? 1 : 0)); }
                    break;
                case KolonTipi.DateTime:
                    if (v == null) y.B(0);
                    else
                    {
                        var dt = (DateTime)v;
                        // Dates before 1753 are moved to 1753-01-01 here, whereas SQL Server's
                        // datetime cannot hold them and raises an error.
                        if (dt < new DateTime(1753, 1, 1)) dt = new DateTime(1753, 1, 1);
                        var taban = new DateTime(1900, 1, 1);
                        int gun = (int)Math.Floor((dt.Date - taban).TotalDays);
                        uint tik = (uint)Math.Round((dt - dt.Date).TotalMilliseconds * 0.3);
                        if (tik >= 25920000) tik = 25919999;
                        y.B(8); y.I32(gun); y.Baytlar(BitConverter.GetBytes(tik));
                    }
                    break;
                case KolonTipi.Decimal:
                    if (v == null) y.B(0);
                    else
                    {
                        decimal d = Math.Round((decimal)v, k.Olcek);
                        bool eksi = d < 0;
                        if (eksi) d = -d;
                        for (int i = 0; i < k.Olcek; i++) d *= 10;
                        var bi = new System.Numerics.BigInteger(decimal.Truncate(d));
                        byte[] b = bi.ToByteArray();
                        byte[] b16 = new byte[16];
                        Buffer.BlockCopy(b, 0, b16, 0, Math.Min(16, b.Length));
                        y.B(17); y.B((byte)(eksi ? 0 : 1)); y.Baytlar(b16);
                    }
                    break;
                case KolonTipi.Guid:
                    if (v == null) y.B(0); else { y.B(16); y.Baytlar(((Guid)v).ToByteArray()); }
                    break;
                case KolonTipi.VarBinary:
                    Uzunluklu(y, k.Uzun, v == null ? null : (byte[])v);
                    break;
                default:
                    Uzunluklu(y, k.Uzun, v == null ? null : Encoding.Unicode.GetBytes((string)v));
                    break;
            }
        }

        static void Uzunluklu(TdsYazici y, bool plp, byte[] b)
        {
            if (!plp)
            {
                if (b == null) y.U16(0xFFFF); else { y.U16(b.Length); y.Baytlar(b); }
                return;
            }
            if (b == null) { y.I64(-1); return; }
            y.I64(b.Length);
            if (b.Length > 0) { y.I32(b.Length); y.Baytlar(b); }
            y.I32(0);
        }
    }
}
