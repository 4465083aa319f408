/*
 * Tests for the terminal's offline databases. Each test gets a fresh folder, and frmServerGiris's
 * static folder path and connection strings are pointed into it. The internal IslemlerOflline
 * class is reached through the nested Oflline wrapper, which calls its methods by name. The
 * constructor creates the main and company databases, their tables and updates, and seeds one
 * stock, one barcode and two users; Dispose puts the previous settings back and removes the
 * folder. The tests cover barcode look-up, summed counts, offline login, the company fill from the
 * web service with and without an answering service, sending counts to the server, line numbering
 * across transfers, loading an order for checking and a decimal-comma culture.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// The terminal's offline database (SQL Server Compact stand-in) made and used through
    /// IslemlerOflline: the main and company databases with their tables, then counting, barcode
    /// look-up and login on what was written. Each test has its own folder.
    /// </summary>
    public class OfflineTestleri : IDisposable
    {
        readonly string klasor;
        readonly Oflline isl;

        /// <summary>IslemlerOflline is internal to the program; its public methods are called by name.</summary>
        class Oflline
        {
            /// <summary>
            /// throwOnError is true, so a missing type fails the type's initialisation and every
            /// test with it.
            /// </summary>
            static readonly Type tip = typeof(frmServerGiris).Assembly.GetType("WS.IslemlerOflline", true);
            /// <summary>
            /// The true argument allows a non-public constructor.
            /// </summary>
            readonly object nesne = Activator.CreateInstance(tip, true);

            /// <summary>
            /// A method is chosen by name and argument count alone; Single() throws when no method,
            /// or more than one, has that name and count.
            /// </summary>
            public static object Cagir(object nesne, string ad, params object[] arg)
            {
                MethodInfo m = tip.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                    .Single(x => x.Name == ad && x.GetParameters().Length == arg.Length);
                // The program's own exception is rethrown instead of the reflection wrapper, so
                // tests see what the method raised.
                try { return m.Invoke(nesne, arg); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            }

            object C(string ad, params object[] arg) { return Cagir(nesne, ad, arg); }

            public void anaDatabaseKur() { C("anaDatabaseKur"); }
            public void AnaTablolariOlustur() { C("AnaTablolariOlustur"); }
            public void sirketDatabaseKur(string dbSirket) { C("sirketDatabaseKur", dbSirket); }
            public void SirketTablolariOlustur(string dbSirket) { C("SirketTablolariOlustur", dbSirket); }
            public void GuncellemeleriYap(string dbSirket) { C("GuncellemeleriYap", dbSirket); }
            /// <summary>
            /// A static method, so the call target is null.
            /// </summary>
            public static bool sqlCalistirVeriAlirkenArray(string[] sql, bool mesaj, string cs) { return (bool)Cagir(null, "sqlCalistirVeriAlirkenArray", sql, mesaj, cs); }
            /// <summary>
            /// The params array is passed on as the whole argument list, so the 16 values given in
            /// the tests pick a 16-parameter SayimKaydet.
            /// </summary>
            public bool SayimKaydet(params object[] degerler) { return (bool)C("SayimKaydet", degerler); }
            public DataSet SayimEvragiGetir(string sayimEvrakNo, string sayimNo, string depoNo) { return (DataSet)C("SayimEvragiGetir", sayimEvrakNo, sayimNo, depoNo); }
            public DataSet BarkodtanStokGetir(string stokKoduYadaBarkodu) { return (DataSet)C("BarkodtanStokGetir", stokKoduYadaBarkodu); }
            public bool KullaniciGirisKontrol(string kullaniciAdi, string sifre) { return (bool)C("KullaniciGirisKontrol", kullaniciAdi, sifre); }
            public void IlkVerileriAlSirket(string dbSirket, int ilkKurulumMu, DateTime sonGuncellemeTarihi) { C("IlkVerileriAlSirket", dbSirket, ilkKurulumMu, sonGuncellemeTarihi); }
            public double StokKdvOrani(string stokKodu) { return (double)C("StokKdvOrani", stokKodu); }
            public void SayimAktar(string evrakSira, string depoKodu, string sayimNo) { C("SayimAktar", evrakSira, depoKodu, sayimNo); }
            public int SayimAktarilamamisKalemSayisi(string evrakSira, string depoKodu) { return (int)C("SayimAktarilamamisKalemSayisi", evrakSira, depoKodu); }
            public void SiparisKontrolEvragiYukle(string evrakSeri, string evrakSira, int sip_tip, int sip_cins, string miroliaEvrakTipi, string miroliaGirisCikisTipi) { C("SiparisKontrolEvragiYukle", evrakSeri, evrakSira, sip_tip, sip_cins, miroliaEvrakTipi, miroliaGirisCikisTipi); }
            public DataSet StokHarGetir2(params object[] degerler) { return (DataSet)C("StokHarGetir2", degerler); }
            /// <summary>
            /// Calls the transfer method named by ad with 12 arguments, the series and then fixed
            /// values for sequence "1", an IRSALIYE exit document of NORMAL type, and the rest.
            /// </summary>
            public void Aktar(string ad, string seri) { C(ad, seri, "1", "IRSALIYE", "C", "NORMAL", "", 1, 0, 1, 0, 1); }
        }

        /// <summary>
        /// xUnit makes a new instance per test, so every test gets its own folder and freshly built
        /// databases.
        /// </summary>
        public OfflineTestleri()
        {
            Ortam.SunucuAyarlari();
            klasor = Ortam.YeniKlasor();
            // The current static settings are kept so Dispose can restore them.
            oncekiAyarlar = new[] { frmServerGiris.dbKlasorYolu, frmServerGiris.connectionStringCEAna, frmServerGiris.connectionStringCESirket };
            frmServerGiris.dbKlasorYolu = klasor + "/";
            // The file names here are the ones the first test looks for in the folder.
            frmServerGiris.connectionStringCEAna = "Data Source=" + klasor + "/MikroDesktop.sdf";
            frmServerGiris.connectionStringCESirket = "Data Source=" + klasor + "/TSTSRV.sdf";
            isl = new Oflline();
            // The table scripts' error paths show a message box: none may appear.
            Assert.Empty(MesajKutusu.Kapatarak(() =>
            {
                // Main database, main tables, company database, company tables, then updates, in
                // this order.
                isl.anaDatabaseKur();
                isl.AnaTablolariOlustur();
                isl.sirketDatabaseKur("TSTSRV");
                isl.SirketTablolariOlustur("TSTSRV");
                isl.GuncellemeleriYap("TSTSRV");
            }));
            // Seeds stock S1 (VAT 18) with barcode 8690001, the active user "ali" and the inactive
            // user "veli", both with password "1".
            Assert.True(Oflline.sqlCalistirVeriAlirkenArray(new[]
            {
                "INSERT INTO STOKLAR (sto_kod,sto_isim,sto_toptan_vergi,sto_birim1_ad,sto_birim1_katsayi) VALUES ('S1','Stok Bir',18,'ADET',1)",
                "INSERT INTO BARKOD_TANIMLARI (bar_kodu,bar_stokkodu,bar_birimpntr,bar_lotno) VALUES ('8690001','S1',1,0)",
                "INSERT INTO MBTKULLANICILAR (TERMINALNO,KULLANICIADI,SIFRE,DEPONO,REYONKODU,AKTIF) VALUES (1,'ali','1','1','',1)",
                "INSERT INTO MBTKULLANICILAR (TERMINALNO,KULLANICIADI,SIFRE,DEPONO,REYONKODU,AKTIF) VALUES (1,'veli','1','1','',0)"
            }, false, "Data Source=" + klasor + "/TSTSRV"));
        }

        readonly string[] oncekiAyarlar;

        public void Dispose()
        {
            // The folder goes away: later tests must not find the session pointing into it.
            frmServerGiris.dbKlasorYolu = oncekiAyarlar[0];
            frmServerGiris.connectionStringCEAna = oncekiAyarlar[1];
            frmServerGiris.connectionStringCESirket = oncekiAyarlar[2];
            // Only an IOException is swallowed when the folder cannot be removed; other errors
            // still fail the test run.
            try { Directory.Delete(klasor, true); } catch (IOException) { }
        }

        [Fact]
        public void DatabasesAreCreatedAsFilesWithTheirTables()
        {
            Assert.True(File.Exists(Path.Combine(klasor, "MikroDesktop.sdf")));
            Assert.True(File.Exists(Path.Combine(klasor, "TSTSRV.sdf")));

            // A barcode lookup always returns the BARKOD_TANIMLARI table; an unknown code gives it
            // no rows rather than failing.
            DataRow satir = isl.BarkodtanStokGetir("8690001").Tables["BARKOD_TANIMLARI"].Rows[0];
            Assert.Equal("S1", satir["sto_kod"].ToString());
            Assert.Equal("Stok Bir", satir["sto_isim"].ToString());
            Assert.Equal(0, isl.BarkodtanStokGetir("yok").Tables["BARKOD_TANIMLARI"].Rows.Count);
        }

        [Fact]
        public void RepeatedCountOfTheSameStockAddsToOneRow()
        {
            // Counting S1 twice, 2.5 and then 1.5, must leave one row with 4.0.
            Assert.True(isl.SayimKaydet("S", "1", "B1", "T1", DateTime.Today, "1", "S1", "", 0, "", 2.5, "ADET", "8690001", "1", "1", 0));
            Assert.True(isl.SayimKaydet("S", "1", "B1", "T1", DateTime.Today, "1", "S1", "", 0, "", 1.5, "ADET", "8690001", "1", "1", 0));

            DataTable sayim = isl.SayimEvragiGetir("1", "2", "1").Tables["SAYIM_SONUCLARI"];
            Assert.Equal(1, sayim.Rows.Count);
            Assert.Equal(4.0, Convert.ToDouble(sayim.Rows[0]["sym_miktar2"]));
            Assert.Equal("S1", sayim.Rows[0]["sym_Stokkodu"].ToString());
        }

        [Fact]
        public void OfflineLoginNeedsTheRightPasswordAndAnActiveUser()
        {
            // Right password and active user; wrong password; right password but AKTIF 0.
            Assert.True(isl.KullaniciGirisKontrol("ali", "1"));
            Assert.False(isl.KullaniciGirisKontrol("ali", "2"));
            Assert.False(isl.KullaniciGirisKontrol("veli", "1"));
        }

        [Fact]
        public void CompanyFillFromTheWebServiceBringsTheSeededStockCards()
        {
            // The pull waits on the service, so it gets a time limit here.
            Task doldur = Task.Run(() => isl.IlkVerileriAlSirket("TSTSRV", 1, DateTime.Now));
            Assert.True(doldur.Wait(TimeSpan.FromMinutes(3)), "IlkVerileriAlSirket did not finish");

            // The local stock table is emptied and filled with the ERP's cards, VAT pointer made a rate by fn_VergiYuzde.
            Assert.Equal(0, isl.BarkodtanStokGetir("8690001").Tables["BARKOD_TANIMLARI"].Rows.Count);
            DataRow satir = isl.BarkodtanStokGetir("8690000000050").Tables["BARKOD_TANIMLARI"].Rows[0];
            Assert.Equal("STK005", satir["sto_kod"].ToString());
            Assert.Equal("DETERJAN 3 KG", satir["sto_isim"].ToString());
            Assert.Equal(18.0, isl.StokKdvOrani("STK005"));
            Assert.Equal(8.0, isl.StokKdvOrani("STK001"));
            // The users come from the server too: the seeded terminal user logs in offline.
            Assert.True(isl.KullaniciGirisKontrol("depo", "1234"));
        }

        // IslemlerOflline.IlkVerileriAlSirket asked a service that did not answer again without end and never returned.
        [Fact]
        public void CompanyFillStopsWithAMessageWhenTheWebServiceDoesNotAnswer()
        {
            // Port 1 on the local machine, where no service is expected to answer.
            frmServerGiris.webServiceUrlOffline = "http://127.0.0.1:1/WSOtomasyonOffline/WebService.asmx";
            System.Collections.Generic.List<string> mesajlar = null;
            try
            {
                // The messages are captured inside the task and read only after Wait has returned.
                Task doldur = Task.Run(() => mesajlar = MesajKutusu.Kapatarak(() => isl.IlkVerileriAlSirket("TSTSRV", 1, DateTime.Now)));
                Assert.True(doldur.Wait(TimeSpan.FromSeconds(60)), "IlkVerileriAlSirket did not finish");
            }
            finally
            {
                // The server settings, the offline service address among them, are reset even when
                // the wait timed out.
                Ortam.SunucuAyarlari();
            }
            // Exactly one message, the one about the users table.
            Assert.Contains("MBTKULLANICILAR Verileri Alinirken Hata Olustu", Assert.Single(mesajlar));
        }

        [Fact]
        public void OfflineCountLinesAreSentToTheServerOnce()
        {
            // Server credentials used by SayimAktar.
            frmServerGiris.kullaniciAdi = "depo";
            frmServerGiris.sifre = "1234";
            // Random.Next excludes its upper bound, so the document number falls in 7000000 to
            // 7999998.
            string evrak = new Random().Next(7000000, 7999999).ToString();
            Assert.True(isl.SayimKaydet("S", evrak, "B1", "T1", DateTime.Today, "1", "STK001", "", 0, "", 2, "ADET", "8690000000012", "1", "depo", 0));
            Assert.True(isl.SayimKaydet("S", evrak, "B1", "T1", DateTime.Today, "1", "STK001", "", 0, "", 3, "ADET", "8690000000012", "1", "depo", 0));
            // The two counts of STK001 merge into a single unsent line.
            Assert.Equal(1, isl.SayimAktarilamamisKalemSayisi(evrak, "1"));

            isl.SayimAktar(evrak, "1", "1");
            Assert.Equal(0, isl.SayimAktarilamamisKalemSayisi(evrak, "1"));
            // A second run finds nothing left to send.
            isl.SayimAktar(evrak, "1", "1");

            // Reads the server database directly: one row for the document, holding 2 + 3 = 5.
            using (SqlConnection baglan = new SqlConnection(Ortam.ConnString))
            {
                baglan.Open();
                SqlCommand komut = new SqlCommand("SELECT COUNT(*), SUM(sym_miktar1) FROM SAYIM_SONUCLARI WHERE sym_evrakno=@evrak AND sym_depono=1 AND sym_Stokkodu='STK001'", baglan);
                komut.Parameters.AddWithValue("@evrak", evrak);
                using (SqlDataReader oku = komut.ExecuteReader())
                {
                    Assert.True(oku.Read());
                    Assert.Equal(1, Convert.ToInt32(oku[0]));
                    Assert.Equal(5.0, Convert.ToDouble(oku[1]));
                }
            }
        }

        // IslemlerOflline.EvrakAktarEvrakBagimsiz and EvrakAktar numbered the lines of a second transfer from 0 again,
        // onto the line numbers the first one had stored on the server.
        [Theory]
        [InlineData("EvrakAktarEvrakBagimsiz")]
        [InlineData("EvrakAktar")]
        public void LinesSentInALaterTransferTakeTheNextLineNumbers(string aktarim)
        {
            frmServerGiris.kullaniciAdi = "depo";
            frmServerGiris.sifre = "1234";
            // A six-character unique series, such as "TO3F9A0B".
            string seri = "TO" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();
            try
            {
                foreach (string stok in new[] { "STK001", "STK002" })
                {
                    // One unit at price 10 with VAT rate 18 gives a subtotal of 10 and VAT of 1.8.
                    Assert.True(Oflline.sqlCalistirVeriAlirkenArray(new[] { "INSERT INTO EVRAKLARIM (EVRAKSERI,EVRAKSIRA,SATIRNO,TARIH,DEPOKODU,HEDEFDEPOKODU,STOKKODU,PARTIKODU,LOTNO,SERINO,MIKTAR,FIYAT," +
                        "ISKONTO1,ISKONTO2,ISKONTO3,ISKONTO4,KDVORANI,KDVTOPLAMI,ARATOPLAM,EVRAKTIPI,GIRISCIKISTIPI,NORMALIADE,ADRESNO,AKTARILDI,NETAGIRLIK,BRUTAGIRLIK) " +
                        "VALUES ('" + seri + "',1,0,'" + DateTime.Today.ToString("yyyy-MM-dd") + "','1','1','" + stok + "','',0,'',1,10,0,0,0,0,18,1.8,10,'IRSALIYE','C','NORMAL',0,0,0,0)" }, false, "Data Source=" + klasor + "/TSTSRV"));
                    isl.Aktar(aktarim, seri);
                }
                Assert.Equal(new[] { "STK001;0", "STK002;1" }, TerminalOrtami.Satirlar("SELECT sth_stok_kod,sth_satirno FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 ORDER BY sth_stok_kod", seri)
                    .Select(r => r[0] + ";" + r[1]).ToArray());
            }
            finally
            {
                TerminalOrtami.Sql("DELETE FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0", seri);
            }
        }

        // IslemlerOflline.StokHarGetir2 named a column GIRICIKISTIPI: the query failed and the check lines never came back.
        [Fact]
        public void OrderLoadedForCheckingGivesOneCheckLinePerOrderLine()
        {
            // Local stock cards for the two stocks the expected check lines name.
            Assert.True(Oflline.sqlCalistirVeriAlirkenArray(new[]
            {
                "INSERT INTO STOKLAR (sto_kod,sto_isim,sto_toptan_vergi) VALUES ('STK001','Stok 1',18)",
                "INSERT INTO STOKLAR (sto_kod,sto_isim,sto_toptan_vergi) VALUES ('STK003','Stok 3',18)"
            }, false, "Data Source=" + klasor + "/TSTSRV"));

            // Loads order A/1 with sip_tip 0 and sip_cins 0 as an order shipment, exit type C.
            isl.SiparisKontrolEvragiYukle("A", "1", 0, 0, "SIPARISSEVK", "C");

            DataTable satirlar = isl.StokHarGetir2("A", "1", "0", "0", 0, 0, "SIPARISSEVK", "C", "NORMAL").Tables["STOK_HAREKETLERI"];
            // One check line per order line: STK001 for 10 and STK003 for 6.
            Assert.Equal(new[] { "STK001;10", "STK003;6" }, satirlar.Rows.Cast<DataRow>().Select(r => r["sth_stok_kod"] + ";" + r["sth_miktar"]).ToArray());
        }

        // IslemlerOflline.SayimKaydet: under a culture with a decimal comma the first count of a stock wrote its
        // quantity as '2,5', which the number column does not read as 2.5.
        [Fact]
        public void FractionalCountUnderADecimalCommaCultureKeepsItsQuantity()
        {
            // The culture is kept and restored in finally, since it belongs to the thread and
            // would otherwise affect later tests.
            System.Globalization.CultureInfo onceki = System.Threading.Thread.CurrentThread.CurrentCulture;
            // tr-TR writes decimals with a comma, so 2.5 becomes "2,5" under it.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            try
            {
                Assert.True(isl.SayimKaydet("S", "1", "B1", "T1", DateTime.Today, "1", "S1", "", 0, "", 2.5, "ADET", "8690001", "1", "1", 0));
                Assert.True(isl.SayimKaydet("S", "1", "B1", "T1", DateTime.Today, "1", "S1", "", 0, "", 1.5, "ADET", "8690001", "1", "1", 0));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = onceki;
            }
            // Read back after the culture is restored: 2.5 + 1.5 = 4.0.
            Assert.Equal(4.0, Convert.ToDouble(isl.SayimEvragiGetir("1", "2", "1").Tables["SAYIM_SONUCLARI"].Rows[0]["sym_miktar2"]));
        }
    }
}
