using System;
using System.Data.SqlClient;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// SistemIslemleri's own reads and writes on the SQL stand-in: the connection test and the
    /// system parameters (MBTSISTEMPARAMETRELERI) every screen reads. Names start with TST_SRV_ so
    /// the seed and other tests' rows are left alone.
    /// </summary>
    public class SistemIslemleriTestleri : IDisposable
    {
        const string Depo = "97";

        public SistemIslemleriTestleri()
        {
            Ortam.SunucuAyarlari();
            Temizle();
        }

        public void Dispose()
        {
            Temizle();
        }

        static void Temizle()
        {
            SistemIslemleri.sqlCalistir("DELETE FROM MBTSISTEMPARAMETRELERI WHERE PARAMETREADI LIKE 'TST_SRV_%'", false, "", "");
        }

        static int SatirSayisi(string parametreAdi)
        {
            using (SqlConnection baglan = new SqlConnection(Ortam.ConnString))
            {
                baglan.Open();
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM MBTSISTEMPARAMETRELERI WHERE PARAMETREADI=@P AND DEPOKODU=@D", baglan);
                cmd.Parameters.AddWithValue("@P", parametreAdi);
                cmd.Parameters.AddWithValue("@D", Depo);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void ConnectionTestReachesTheSqlStandIn()
        {
            // On failure BaglantiTesti shows the connection string in a message box.
            bool baglandi = false;
            Assert.Empty(MesajKutusu.Kapatarak(() => baglandi = SistemIslemleri.BaglantiTesti()));
            Assert.True(baglandi);
            Assert.True(SistemIslemleri.SistemKurulmusmu());
        }

        [Fact]
        public void ParametreKaydetInsertsThenUpdatesTheSameRow()
        {
            Assert.True(SistemIslemleri.parametreKaydet("TST_SRV_KAYDET", "ILK", Depo));
            Assert.Equal("ILK", SistemIslemleri.parametreDegerOku("TST_SRV_KAYDET", Depo));

            Assert.True(SistemIslemleri.parametreKaydet("TST_SRV_KAYDET", "IKINCI", Depo));
            Assert.Equal("IKINCI", SistemIslemleri.parametreDegerOku("TST_SRV_KAYDET", Depo));
            Assert.Equal(1, SatirSayisi("TST_SRV_KAYDET"));
        }

        [Fact]
        public void ParametreEkleWritesARowReadBackPerDepot()
        {
            Assert.True(SistemIslemleri.parametreEkle("TST_SRV_EKLE", "E", Depo));

            Assert.True(SistemIslemleri.parametreVarmi("TST_SRV_EKLE", Depo));
            Assert.Equal("E", SistemIslemleri.parametreDegerOku("TST_SRV_EKLE", Depo));
            // The depot is part of the key: another depot does not see the value.
            Assert.False(SistemIslemleri.parametreVarmi("TST_SRV_EKLE", "98"));
            Assert.Equal("", SistemIslemleri.parametreDegerOku("TST_SRV_EKLE", "98"));
        }

        [Fact]
        public void IrsaliyeKaydetReportsAFailingMergeAsNotSaved()
        {
            // Line TMI/1 of STK001 (4) is stored; a second line of it comes with a quantity that is no number
            // (0/0), so the merge UPDATE fails.
            TerminalOrtami.Sql("INSERT INTO STOK_HAREKETLERI (sth_tarih,sth_tip,sth_evraktip,sth_evrakno_seri,sth_evrakno_sira,sth_stok_kod,sth_miktar,sth_cikis_depo_no) VALUES (@p0,1,1,'TMI',1,'STK001',4,1)", DateTime.Today);
            try
            {
                MikroIrsaliyeSabitler.islemTipi = "";
                MikroIrsaliye irsaliye = new MikroIrsaliye { sth_evraktip = 1, sth_evrakno_seri = "TMI", sth_evrakno_sira = 1, sth_parti_kodu = "", sth_cikis_depo_no = 1, sth_miktar = double.NaN };

                Assert.False(irsaliye.IrsaliyeKaydet("MBTADRESYERLESIM", "TST", "TST", "STK001"));
                Assert.Equal(4.0, Convert.ToDouble(TerminalOrtami.Deger("SELECT sth_miktar FROM STOK_HAREKETLERI WHERE sth_evrakno_seri='TMI'")));
            }
            finally { TerminalOrtami.Sql("DELETE FROM STOK_HAREKETLERI WHERE sth_evrakno_seri='TMI'"); }
        }
    }
}
