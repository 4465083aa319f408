// Stand-in for SQL Server (TDS on loopback, statements run on SQLite): one client session.
// Speaks the part of TDS 7.4 that Mono's System.Data.SqlClient uses: PRELOGIN (answering that encryption
// is not supported, so the LOGIN7 arrives in plain text), LOGIN7 -> LOGINACK + ENVCHANGE + DONE,
// SQL batches, RPC requests (sp_executesql with its parameters), ATTENTION, and answers with
// COLMETADATA / ROW / DONE / DONEINPROC / DONEPROC / ERROR tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    public class TdsOturumu
    {
        const byte PKT_SQLBATCH = 1, PKT_RPC = 3, PKT_REPLY = 4, PKT_ATTENTION = 6, PKT_TRANSMGR = 14, PKT_LOGIN7 = 16, PKT_PRELOGIN = 18;
        // Collation sent with every character column and in the login ENVCHANGE: LCID 0x0409, CI_AS flags, code page 1252.
        public static readonly byte[] Harmanlama = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        readonly TcpClient istemci;
        readonly NetworkStream akis;
        int paketBoyu = 4096;
        Calistirici calistirici;

        public TdsOturumu(TcpClient c)
        {
            istemci = c;
            istemci.NoDelay = true;
            akis = c.GetStream();
        }

        public void Calis()
        {
            try
            {
                while (true)
                {
                    byte tip;
                    byte[] mesaj = MesajOku(out tip);
                    if (mesaj == null) return;
                    switch (tip)
                    {
                        case PKT_PRELOGIN: PreloginCevapla(mesaj); break;
                        case PKT_LOGIN7: Login(mesaj); break;
                        case PKT_SQLBATCH: Batch(mesaj); break;
                        case PKT_RPC: Rpc(mesaj); break;
                        case PKT_ATTENTION:
                            {
                                var y = new TdsYazici();
                                y.Done(0xFD, 0x0020, 0, 0);
                                Gonder(y);
                                break;
                            }
                        case PKT_TRANSMGR: TransactionManager(mesaj); break;
                        default:
                            {
                                var y = new TdsYazici();
                                y.Hata(50000, "The stand-in does not handle TDS packet type " + tip + ".", 16);
                                y.Done(0xFD, 0x0002, 0, 0);
                                Gonder(y);
                                break;
                            }
                    }
                }
            }
            finally
            {
                calistirici?.Dispose();
            }
        }

        // ---- packets ----
        byte[] MesajOku(out byte tip)
        {
            tip = 0;
            var ms = new MemoryStream();
            byte[] baslik = new byte[8];
            while (true)
            {
                if (!TamOku(baslik, 8)) return null;
                tip = baslik[0];
                byte durum = baslik[1];
                int uzunluk = (baslik[2] << 8) | baslik[3];
                byte[] govde = new byte[uzunluk - 8];
                if (!TamOku(govde, govde.Length)) return null;
                ms.Write(govde, 0, govde.Length);
                if ((durum & 0x01) != 0) break;
            }
            return ms.ToArray();
        }

        bool TamOku(byte[] tampon, int n)
        {
            int okunan = 0;
            while (okunan < n)
            {
                int r = akis.Read(tampon, okunan, n - okunan);
                if (r <= 0) return false;
                okunan += r;
            }
            return true;
        }

        void Gonder(TdsYazici y) { Gonder(y.ToArray(), PKT_REPLY); }

        void Gonder(byte[] veri, byte tip)
        {
            int govdeMax = paketBoyu - 8;
            int o = 0;
            byte paketNo = 1;
            do
            {
                int n = Math.Min(govdeMax, veri.Length - o);
                bool son = o + n >= veri.Length;
                byte[] p = new byte[n + 8];
                p[0] = tip;
                p[1] = (byte)(son ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8);
                p[3] = (byte)((n + 8) & 0xFF);
                // The session id in every reply header is the fixed value 0x33 here, whereas SQL
                // Server puts the session's own id there, so every session of this stub reports
                // the same id.
                p[4] = 0; p[5] = 0x33; // spid
                p[6] = paketNo++;
                p[7] = 0;
                Buffer.BlockCopy(veri, o, p, 8, n);
                akis.Write(p, 0, p.Length);
                o += n;
            } while (o < veri.Length);
            akis.Flush();
        }

        // ---- pre-login ----
        void PreloginCevapla(byte[] istek)
        {
            // Options: VERSION, ENCRYPTION (2 = not supported), INSTOPT (0 = ok), THREADID, MARS (0 = off).
            var secenekler = new List<KeyValuePair<byte, byte[]>>
            {
                new KeyValuePair<byte, byte[]>(0, new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 }),
                new KeyValuePair<byte, byte[]>(1, new byte[] { 2 }),
                new KeyValuePair<byte, byte[]>(2, new byte[] { 0 }),
                new KeyValuePair<byte, byte[]>(3, new byte[] { 0, 0, 0, 0 }),
                new KeyValuePair<byte, byte[]>(4, new byte[] { 0 }),
            };
            // The incoming PRELOGIN request is never read, so the same fixed reply goes out
            // whatever the client asks for; SQL Server weighs the client's encryption and MARS
            // options when it answers.
            var ms = new MemoryStream();
            int veriBaslangic = secenekler.Count * 5 + 1;
            int ofs = veriBaslangic;
            foreach (var s in secenekler)
            {
                ms.WriteByte(s.Key);
                ms.WriteByte((byte)(ofs >> 8)); ms.WriteByte((byte)ofs);
                ms.WriteByte((byte)(s.Value.Length >> 8)); ms.WriteByte((byte)s.Value.Length);
                ofs += s.Value.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var s in secenekler) ms.Write(s.Value, 0, s.Value.Length);
            Gonder(ms.ToArray(), PKT_REPLY);
        }

        // ---- login ----
        void Login(byte[] m)
        {
            // Only the packet size, user name and database are taken from LOGIN7, and the password
            // is never read or checked, so any login succeeds; SQL Server authenticates the login
            // and refuses a bad one with error 18456.
            int istenenPaket = BitConverter.ToInt32(m, 8);
            string kullanici = LoginAlan(m, 40);
            string veriTabani = LoginAlan(m, 68);
            // An empty database name always means master in this stub, whereas SQL Server opens
            // the login's configured default database.
            if (string.IsNullOrEmpty(veriTabani)) veriTabani = "master";

            var y = new TdsYazici();
            try
            {
                calistirici = new Calistirici(Program.VeriTabaniYolu, veriTabani);
            }
            catch (Exception ex)
            {
                y.Hata(4060, "Cannot open database \"" + veriTabani + "\" requested by the login. " + ex.Message, 11);
                y.Done(0xFD, 0x0002, 0, 0);
                Gonder(y);
                return;
            }
            y.EnvChangeMetin(1, veriTabani, "master");
            y.Bilgi(5701, "Changed database context to '" + veriTabani + "'.");
            y.EnvChangeMetin(2, "us_english", "");
            y.EnvChangeBayt(7, Harmanlama, new byte[0]);
            if (istenenPaket >= 512 && istenenPaket <= 32767) paketBoyu = istenenPaket;
            y.EnvChangeMetin(4, paketBoyu.ToString(), "4096");
            y.LoginAck();
            y.Done(0xFD, 0, 0, 0);
            Gonder(y);
            Console.WriteLine("login: user '" + kullanici + "' database '" + veriTabani + "'");
        }

        static string LoginAlan(byte[] m, int yer)
        {
            int ofs = BitConverter.ToUInt16(m, yer);
            int uz = BitConverter.ToUInt16(m, yer + 2);
            if (uz == 0 || ofs + uz * 2 > m.Length) return "";
            return Encoding.Unicode.GetString(m, ofs, uz * 2);
        }

        // ---- requests ----
        static int AllHeadersAtla(byte[] m)
        {
            if (m.Length < 4) return 0;
            int toplam = BitConverter.ToInt32(m, 0);
            // ALL_HEADERS is present in TDS 7.2+; its total length covers itself.
            if (toplam >= 4 && toplam <= m.Length && toplam < 1024) return toplam;
            return 0;
        }

        void Batch(byte[] m)
        {
            int o = AllHeadersAtla(m);
            string sql = Encoding.Unicode.GetString(m, o, m.Length - o);
            var y = new TdsYazici();
            calistirici.Calistir(sql, new Dictionary<string, Parametre>(StringComparer.OrdinalIgnoreCase), y, false);
            y.Done(0xFD, 0, 0, 0);
            Gonder(y);
        }

        void TransactionManager(byte[] m)
        {
            // BEGIN/COMMIT/ROLLBACK from SqlConnection.BeginTransaction: each statement autocommits on SQLite,
            // so only the transaction descriptor is handed out.
            int o = AllHeadersAtla(m);
            ushort istek = BitConverter.ToUInt16(m, o);
            var y = new TdsYazici();
            if (istek == 5) y.EnvChangeBayt(8, new byte[] { 1, 0, 0, 0, 0, 0, 0, 0 }, new byte[0]);
            else if (istek == 7) y.EnvChangeBayt(9, new byte[0], new byte[] { 1, 0, 0, 0, 0, 0, 0, 0 });
            else if (istek == 8) y.EnvChangeBayt(10, new byte[0], new byte[] { 1, 0, 0, 0, 0, 0, 0, 0 });
            y.Done(0xFD, 0, 0, 0);
            Gonder(y);
        }

        void Rpc(byte[] m)
        {
            var y = new TdsYazici();
            var r = new TdsOkuyucu(m, AllHeadersAtla(m));
            while (!r.Bitti)
            {
                string procAdi;
                int procId = 0;
                ushort adUz = r.UInt16();
                if (adUz == 0xFFFF) { procId = r.UInt16(); procAdi = ""; }
                else procAdi = r.Unicode(adUz);
                r.UInt16(); // option flags
                var parametreler = new List<Parametre>();
                try
                {
                    while (!r.Bitti && r.Bak() != 0x80 && r.Bak() != 0xFF && r.Bak() != 0xFE)
                        parametreler.Add(r.Parametre());
                }
                catch (Exception ex)
                {
                    y.Hata(8016, "The stand-in could not read an RPC parameter: " + ex.Message, 16);
                    y.Done(0xFE, 0x0002, 0xE0, 0);
                    Gonder(y);
                    return;
                }
                if (!r.Bitti) r.Bayt(); // batch separator

                if (procId == 10 || procAdi.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    string sql = parametreler.Count > 0 ? Convert.ToString(parametreler[0].Deger) : "";
                    var d = new Dictionary<string, Parametre>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 2; i < parametreler.Count; i++)
                    {
                        string ad = parametreler[i].Ad;
                        if (!ad.StartsWith("@")) ad = "@" + ad;
                        d[ad] = parametreler[i];
                    }
                    calistirici.Calistir(sql, d, y, true);
                    y.ReturnStatus(0);
                    y.Done(0xFE, 0, 0xE0, 0);
                }
                else if (procId == 0 && procAdi.Length > 0)
                {
                    // A stored procedure by name: the stand-in records procedures but does not run them.
                    string ad = procAdi.Replace("[", "").Replace("]", "");
                    if (ad.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) ad = ad.Substring(4);
                    y.Hata(2812, "Could not find stored procedure '" + ad + "' (the stand-in does not run stored procedures).", 16);
                    y.Done(0xFE, 0x0002, 0xE0, 0);
                }
                else
                {
                    // sp_prepare/sp_execute etc. are not used by the program.
                    y.Hata(2812, "The stand-in does not handle system procedure id " + procId + ".", 16);
                    y.Done(0xFE, 0x0002, 0xE0, 0);
                }
            }
            Gonder(y);
        }
    }

    /// <summary>A parameter value received with an RPC request.</summary>
    public class Parametre
    {
        public string Ad;
        public object Deger;      // null for SQL NULL; string, long, double, decimal, bool, DateTime, Guid, byte[]
        public bool Metin;        // character type (for + concatenation)
    }

    /// <summary>Reads an RPC request body.</summary>
    public class TdsOkuyucu
    {
        readonly byte[] tampon;
        int konum;
        public TdsOkuyucu(byte[] veri, int baslangic) { tampon = veri; konum = baslangic; }
        public bool Bitti => konum >= tampon.Length;
        public byte Bak() => tampon[konum];
        public byte Bayt() => tampon[konum++];
        public ushort UInt16() { ushort v = BitConverter.ToUInt16(tampon, konum); konum += 2; return v; }
        public int Int32() { int v = BitConverter.ToInt32(tampon, konum); konum += 4; return v; }
        public uint UInt32() { uint v = BitConverter.ToUInt32(tampon, konum); konum += 4; return v; }
        public long Int64() { long v = BitConverter.ToInt64(tampon, konum); konum += 8; return v; }
        public string Unicode(int karakter) { string s = Encoding.Unicode.GetString(tampon, konum, karakter * 2); konum += karakter * 2; return s; }
        public byte[] Baytlar(int n) { var r = new byte[n]; Buffer.BlockCopy(tampon, konum, r, 0, n); konum += n; return r; }

        byte[] Plp()
        {
            ulong toplam = (ulong)Int64();
            if (toplam == 0xFFFFFFFFFFFFFFFF) return null;
            var ms = new MemoryStream();
            while (true)
            {
                uint parca = UInt32();
                if (parca == 0) break;
                ms.Write(tampon, konum, (int)parca);
                konum += (int)parca;
            }
            return ms.ToArray();
        }

        public Parametre Parametre()
        {
            var p = new Parametre();
            int adUz = Bayt();
            p.Ad = Unicode(adUz);
            Bayt(); // status flags
            byte tip = Bayt();
            switch (tip)
            {
                case 0x26: // INTN
                    {
                        Bayt(); int n = Bayt();
                        if (n == 0) p.Deger = null;
                        else if (n == 1) p.Deger = (long)Bayt();
                        else if (n == 2) p.Deger = (long)(short)UInt16();
                        else if (n == 4) p.Deger = (long)Int32();
                        else p.Deger = Int64();
                        break;
                    }
                case 0x30: p.Deger = (long)Bayt(); break;          // INT1
                case 0x34: p.Deger = (long)(short)UInt16(); break; // INT2
                case 0x38: p.Deger = (long)Int32(); break;         // INT4
                case 0x7F: p.Deger = Int64(); break;               // INT8
                case 0x32: p.Deger = Bayt() != 0; break;           // BIT
                case 0x3B: p.Deger = (double)BitConverter.ToSingle(Baytlar(4), 0); break;
                case 0x3E: p.Deger = BitConverter.ToDouble(Baytlar(8), 0); break;
                case 0x68: // BITN
                    {
                        Bayt(); int n = Bayt();
                        p.Deger = n == 0 ? null : Bayt() != 0;
                        break;
                    }
                case 0x6D: // FLTN
                    {
                        Bayt(); int n = Bayt();
                        if (n == 0) p.Deger = null;
                        else if (n == 4) p.Deger = (double)BitConverter.ToSingle(Baytlar(4), 0);
                        else p.Deger = BitConverter.ToDouble(Baytlar(8), 0);
                        break;
                    }
                case 0x6E: // MONEYN
                    {
                        Bayt(); int n = Bayt();
                        if (n == 0) p.Deger = null;
                        else if (n == 4) p.Deger = Int32() / 10000m;
                        else { long hi = (uint)Int32(); long lo = (uint)Int32(); p.Deger = ((hi << 32) | lo) / 10000m; }
                        break;
                    }
                case 0x6F: // DATETIMN
                    {
                        Bayt(); int n = Bayt();
                        if (n == 0) p.Deger = null;
                        else if (n == 4) { int gun = UInt16(); int dk = UInt16(); p.Deger = new DateTime(1900, 1, 1).AddDays(gun).AddMinutes(dk); }
                        else { int gun = Int32(); uint tik = UInt32(); p.Deger = new DateTime(1900, 1, 1).AddDays(gun).AddMilliseconds(Math.Round(tik * 10.0 / 3.0)); }
                        break;
                    }
                case 0x6A: case 0x6C: // DECIMALN / NUMERICN
                    {
                        Bayt(); Bayt(); int olcek = Bayt();
                        int n = Bayt();
                        if (n == 0) { p.Deger = null; break; }
                        int isaret = Bayt();
                        byte[] sayi = Baytlar(n - 1);
                        var bi = System.Numerics.BigInteger.Zero;
                        for (int i = sayi.Length - 1; i >= 0; i--) bi = bi * 256 + sayi[i];
                        decimal d = (decimal)bi;
                        for (int i = 0; i < olcek; i++) d /= 10;
                        p.Deger = isaret == 1 ? d : -d;
                        break;
                    }
                case 0x24: // GUID
                    {
                        Bayt(); int n = Bayt();
                        p.Deger = n == 0 ? null : new Guid(Baytlar(16));
                        break;
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR, NCHAR, BIGVARCHAR, BIGCHAR
                    {
                        ushort max = UInt16(); Baytlar(5);
                        bool unicode = tip == 0xE7 || tip == 0xEF;
                        byte[] v;
                        if (max == 0xFFFF) v = Plp();
                        else { ushort n = UInt16(); v = n == 0xFFFF ? null : Baytlar(n); }
                        p.Metin = true;
                        p.Deger = v == null ? null : (unicode ? Encoding.Unicode.GetString(v) : Encoding.GetEncoding(1252).GetString(v));
                        break;
                    }
                case 0xA5: case 0xAD: // BIGVARBINARY, BIGBINARY
                    {
                        ushort max = UInt16();
                        if (max == 0xFFFF) p.Deger = Plp();
                        else { ushort n = UInt16(); p.Deger = n == 0xFFFF ? null : Baytlar(n); }
                        break;
                    }
                case 0x23: case 0x63: case 0x22: // TEXT, NTEXT, IMAGE
                    {
                        Int32();
                        if (tip != 0x22) Baytlar(5);
                        int n = Int32();
                        if (n == -1) { p.Deger = null; break; }
                        byte[] v = Baytlar(n);
                        if (tip == 0x22) p.Deger = v;
                        else { p.Metin = true; p.Deger = tip == 0x63 ? Encoding.Unicode.GetString(v) : Encoding.GetEncoding(1252).GetString(v); }
                        break;
                    }
                case 0x28: // DATE
                    {
                        int n = Bayt();
                        if (n == 0) { p.Deger = null; break; }
                        byte[] g = Baytlar(3);
                        p.Deger = new DateTime(1, 1, 1).AddDays(g[0] | (g[1] << 8) | (g[2] << 16));
                        break;
                    }
                case 0x29: case 0x2A: case 0x2B: // TIME, DATETIME2, DATETIMEOFFSET
                    {
                        int olcek = Bayt();
                        int n = Bayt();
                        if (n == 0) { p.Deger = null; break; }
                        int zamanUz = olcek <= 2 ? 3 : olcek <= 4 ? 4 : 5;
                        byte[] z = Baytlar(zamanUz);
                        long t = 0;
                        for (int i = zamanUz - 1; i >= 0; i--) t = t * 256 + z[i];
                        for (int i = olcek; i < 7; i++) t *= 10;
                        if (tip == 0x29) { p.Deger = new DateTime(1900, 1, 1).AddTicks(t); p.Metin = false; break; }
                        byte[] g = Baytlar(3);
                        var dt = new DateTime(1, 1, 1).AddDays(g[0] | (g[1] << 8) | (g[2] << 16)).AddTicks(t);
                        if (tip == 0x2B) { short ofs = (short)UInt16(); dt = dt.AddMinutes(ofs); }
                        p.Deger = dt;
                        break;
                    }
                case 0xF1: // XML
                    {
                        int sema = Bayt();
                        if (sema != 0) throw new NotSupportedException("typed XML parameter");
                        byte[] v = Plp();
                        p.Metin = true;
                        p.Deger = v == null ? null : Encoding.Unicode.GetString(v);
                        break;
                    }
                default:
                    // Types with no case here, such as table-valued parameters, throw, and Rpc
                    // then answers the whole request with error 8016, whereas SQL Server accepts
                    // these types.
                    throw new NotSupportedException("parameter type 0x" + tip.ToString("X2"));
            }
            return p;
        }
    }

    /// <summary>Builds the token stream of one reply.</summary>
    public class TdsYazici
    {
        readonly MemoryStream ms = new MemoryStream();
        public byte[] ToArray() => ms.ToArray();
        public void B(byte v) => ms.WriteByte(v);
        public void U16(int v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); }
        public void I32(int v) { var baytlar = BitConverter.GetBytes(v); ms.Write(baytlar, 0, 4); }
        public void I64(long v) { var baytlar = BitConverter.GetBytes(v); ms.Write(baytlar, 0, 8); }
        public void Baytlar(byte[] baytlar) => ms.Write(baytlar, 0, baytlar.Length);
        public void BVarchar(string s) { s = s ?? ""; B((byte)s.Length); Baytlar(Encoding.Unicode.GetBytes(s)); }
        public void USVarchar(string s) { s = s ?? ""; U16(s.Length); Baytlar(Encoding.Unicode.GetBytes(s)); }

        byte[] Parca(Action<TdsYazici> yaz) { var t = new TdsYazici(); yaz(t); return t.ToArray(); }

        public void EnvChangeMetin(byte tip, string yeni, string eski)
        {
            var govde = Parca(t => { t.B(tip); t.BVarchar(yeni); t.BVarchar(eski); });
            B(0xE3); U16(govde.Length); Baytlar(govde);
        }

        public void EnvChangeBayt(byte tip, byte[] yeni, byte[] eski)
        {
            var govde = Parca(t => { t.B(tip); t.B((byte)yeni.Length); t.Baytlar(yeni); t.B((byte)eski.Length); t.Baytlar(eski); });
            B(0xE3); U16(govde.Length); Baytlar(govde);
        }

        public void LoginAck()
        {
            var govde = Parca(t =>
            {
                t.B(1);
                // The acknowledged TDS version is always 7.4, whatever version the client's LOGIN7
                // requests, whereas SQL Server acknowledges the version it agrees with that
                // client.
                t.Baytlar(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                t.BVarchar("Microsoft SQL Server");
                t.Baytlar(new byte[] { 11, 0, 0x0B, 0xB8 });
            });
            B(0xAD); U16(govde.Length); Baytlar(govde);
        }

        void Mesaj(byte token, int no, string metin, byte sinif)
        {
            var govde = Parca(t =>
            {
                t.I32(no); t.B(1); t.B(sinif);
                t.USVarchar(metin);
                t.BVarchar("NORVELIA-STANDIN");
                t.BVarchar("");
                t.I32(1);
            });
            B(token); U16(govde.Length); Baytlar(govde);
        }

        public void Hata(int no, string metin, byte sinif) => Mesaj(0xAA, no, metin, sinif);
        public void Bilgi(int no, string metin) => Mesaj(0xAB, no, metin, 0);

        public void Done(byte token, int durum, int komut, long satir)
        {
            B(token); U16(durum); U16(komut); I64(satir);
        }

        public void ReturnStatus(int v) { B(0x79); I32(v); }
    }
}
