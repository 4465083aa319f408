// Stand-in for the offline twin of the automation web service (WSOtomasyonOffline/WebService.asmx): what the terminal's
// offline database (SQL Server Compact) pulls from and posts to the centre. The Pull* operations run the query they are
// given on the ERP database (through the SQL Server stand-in) and answer one INSERT statement per row for the client's
// table ({ "-1" } when there is none); the writes use the same work as WSOtomasyon/WebService.asmx, answering int[] { id, line no } ({ -1, -1 } on failure).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Web.Services;
using static OtomasyonServisi.Veritabani;

namespace OtomasyonServisi.WSOtomasyonOffline
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class WebService : System.Web.Services.WebService
    {
        readonly WSOtomasyon.WebService ana = new WSOtomasyon.WebService();

        static int[] Sayisal(string[] s)
        {
            int a, b;
            return new[] { int.TryParse(s[0], out a) ? a : -1, int.TryParse(s[1], out b) ? b : -1 };
        }

        [WebMethod] public bool BaglantiTesti() { return ana.BaglantiTesti(); }
        [WebMethod] public string veriTabaniAdi() { return ana.VeriTabaniAdi(); }

        /// <summary>The programme's tables are set up when MBTKULLANICILAR holds at least one user.</summary>
        [WebMethod]
        public bool SistemKurulmusmu()
        {
            return Varmi("SELECT 1 FROM MBTKULLANICILAR");
        }

        [WebMethod]
        public DataSet DataSetDondur(string sql, string tabloAdi) { return ana.DataSetDondur(sql, tabloAdi); }

        [WebMethod] public DataSet SiparisGetir(string evrakSeri, string evrakSira, int sip_tip, int sip_cins) { return ana.SiparisGetir(evrakSeri, evrakSira, sip_tip, sip_cins); }
        [WebMethod] public DataSet DepolarArasiSiparisGetir(string evrakSeri, string evrakSira) { return ana.DepolarArasiSiparisGetir(evrakSeri, evrakSira); }
        [WebMethod] public double fn_DepodakiMiktar(string stokKodu, int depoNo, DateTime tarih) { return ana.fn_DepodakiMiktar(stokKodu, depoNo, tarih); }
        [WebMethod] public double fn_StokSatisFiyati(string stokKodu, int fiyatListeNo, int depoNo) { return ana.fn_StokSatisFiyati(stokKodu, fiyatListeNo, depoNo); }

        /// <summary>Highest document number used in the series (0 when none), as its caller IslemlerOflline.SonStokHarEvrakNoOnline reads it.</summary>
        [WebMethod]
        public int SonStokHarEvrakNo(string evrakSeri, int sth_cins, int sth_tip, int sth_evraktip, int sth_cikis_depo_no)
        {
            return WSOtomasyon.WebService.EnBuyukStokHarEvrakNo(evrakSeri, sth_cins, sth_tip, sth_evraktip);
        }

        [WebMethod]
        public bool AdresYerlesimKaydet(string kullaniciAdi, string sifre, string evrakseri, int evraksira, DateTime tarih, DateTime kayitTarihi, DateTime guncellemeTarihi, int depono, string stokkodu, string partikodu, int lotno, string serinumarasi, double miktar, int sirano, int baglisatirid, string adreskodu, string okutulanbarkod, string takipnoana, string takipno, string evraktipi, string giriscikistipi, string normaliade, int islemDurumu, int kolino)
        {
            return ana.AdresYerlesimKaydet("", kullaniciAdi, evrakseri, evraksira, tarih, kayitTarihi, guncellemeTarihi, depono, stokkodu, partikodu, lotno, serinumarasi, miktar, sirano.ToString(), baglisatirid.ToString(),
                                           adreskodu, okutulanbarkod, takipnoana, takipno, evraktipi, giriscikistipi, normaliade, islemDurumu, kolino, "");
        }

        [WebMethod]
        public int[] SayimKaydet(string kullaniciAdi, string sifre, int sayimEvakNo, int depoNo, int sayimNo, DateTime sayimTarihi, string barkod, string stokKodu, string partiKodu, int LotNo, string seriNumarasi, double miktar)
        {
            return Sayisal(ana.SayimKaydet(kullaniciAdi, sifre, sayimEvakNo, depoNo, sayimNo, sayimTarihi, barkod, stokKodu, partiKodu, LotNo, seriNumarasi, miktar));
        }

        [WebMethod]
        public int[] SiparisKaydet(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, string musteriKodu, DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, string stokSorumlulukMerkezi, int tipi, int cinsi)
        {
            return Sayisal(ana.SiparisKaydet(kullaniciAdi, sifre, evrakSeri, EvrakSiraNo, musteriKodu, evrakTarihi, stokKodu, miktar, depoNo, stokSorumlulukMerkezi, tipi, cinsi));
        }

        /// <summary>A depot order line: the same work as WSOtomasyon/WebService.asmx (depoNo exit depot, cikisDepoNo target).</summary>
        [WebMethod]
        public int[] DepolarArasiSiparisKaydet(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, int cikisDepoNo, string stokSorumlulukMerkezi)
        {
            return ana.DepolarArasiSiparisKaydet(kullaniciAdi, sifre, evrakSeri, EvrakSiraNo, evrakTarihi, stokKodu, miktar, depoNo, cikisDepoNo, stokSorumlulukMerkezi);
        }

        /// <summary>A movement line with the weights of the goods kept in sth_Olcu1 (net) and sth_Olcu2 (gross).</summary>
        [WebMethod]
        public int[] StokHarKaydetAgirlikli(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, DateTime sth_tarih, string sth_belgeno, int sth_satirno, DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, int sth_iskonto5, int sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, double netAgirlik, double brutAgirlik)
        {
            var s = ana.StokHarKaydet(kullaniciAdi, sifre, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_belgeno, sth_satirno, sth_belge_tarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_b_fiyat, sth_miktar, sth_birim_pntr, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2, sth_cikis_depo_no, sth_doviz_kodu, sth_stok_sormerk, sth_adres_no, sip_Guid, sth_parti_kodu, sth_lot_no, sth_disticaret_turu, ChHar_SeriNo, MiroliaTakipNoAna, MiroliaTakipNoDetay, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_fileid, "", "", 0, "");
            Agirlik(s, netAgirlik, brutAgirlik);
            return Sayisal(s);
        }

        [WebMethod]
        public int[] StokHarKaydetIrsaliyeVeDATAgirlikli(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, DateTime sth_tarih, string sth_belgeno, int sth_satirno, DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, int sth_iskonto5, int sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, double netAgirlik, double brutAgirlik)
        {
            var s = ana.StokHarKaydetIrsaliyeVeDAT(kullaniciAdi, sifre, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_belgeno, sth_satirno, sth_belge_tarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_b_fiyat, sth_miktar, sth_birim_pntr, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2, sth_giris_depo_no, sth_cikis_depo_no, sth_doviz_kodu, sth_stok_doviz_cinsi, sth_stok_sormerk, sth_adres_no, sip_Guid, ssip_Guid, sth_parti_kodu, sth_lot_no, sth_disticaret_turu, ChHar_SeriNo, MiroliaTakipNoAna, MiroliaTakipNoDetay, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_fileid);
            Agirlik(s, netAgirlik, brutAgirlik);
            return Sayisal(s);
        }

        static void Agirlik(string[] s, double net, double brut)
        {
            if (s[0] != "-1")
                Calistir("UPDATE STOK_HAREKETLERI SET sth_Olcu1=@p1,sth_Olcu2=@p2 WHERE sth_RECno=@p0", int.Parse(s[0]), net.ToString(CultureInfo.InvariantCulture), brut.ToString(CultureInfo.InvariantCulture));
        }

        // ---------------------------------------------------------------- pulls: one INSERT per row of the query, for the client's table
        static string[] Cek(string sql, string hedefTablo)
        {
            var t = TSql.Tablo(sql, hedefTablo);
            var l = new List<string>();
            string kolonlar = "";
            for (int i = 0; i < t.Columns.Count; i++) kolonlar += (i > 0 ? "," : "") + t.Columns[i].ColumnName;
            foreach (DataRow r in t.Rows)
            {
                var sb = new StringBuilder("INSERT INTO " + hedefTablo + " (" + kolonlar + ") VALUES (");
                for (int i = 0; i < t.Columns.Count; i++)
                {
                    if (i > 0) sb.Append(',');
                    object v = r[i];
                    if (v == null || v == DBNull.Value) sb.Append("NULL");
                    else if (v is DateTime d) sb.Append('\'').Append(d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)).Append('\'');
                    else if (v is bool b) sb.Append(b ? "1" : "0");
                    else if (v is byte || v is short || v is int || v is long || v is decimal || v is double || v is float) sb.Append(Convert.ToString(v, CultureInfo.InvariantCulture));
                    else sb.Append('\'').Append(Convert.ToString(v, CultureInfo.InvariantCulture).Replace("'", "''")).Append('\'');
                }
                l.Add(sb.Append(')').ToString());
            }
            // No rows (or a query that failed) answer { "-1" }: the client checks its first element for that mark, and an
            // empty array would throw there and make the client ask again without end.
            if (l.Count == 0) l.Add("-1");
            return l.ToArray();
        }

        // The date/first-install arguments say which rows changed since the last pull; the client empties its table before
        // each pull, so every row is sent.
        [WebMethod] public string[] PullStok(string sql, DateTime sonGuncellemeTarihi, int ilkKurulumMu) { return Cek(sql, "STOKLAR"); }
        [WebMethod] public string[] PullBarkodlar(string sql, DateTime sonGuncellemeTarihi, int ilkKurulumMu) { return Cek(sql, "BARKOD_TANIMLARI"); }
        [WebMethod] public string[] PullPartiLot(string sql, DateTime sonGuncellemeTarihi, int ilkKurulumMu) { return Cek(sql, "PARTILOT"); }
        [WebMethod] public string[] PullCariHesaplar(string sql, DateTime sonGuncellemeTarihi, int ilkKurulumMu) { return Cek(sql, "CARI_HESAPLAR"); }
        [WebMethod] public string[] PullCariHesapAdresleri(string sql, DateTime sonGuncellemeTarihi, int ilkKurulumMu) { return Cek(sql, "CARI_HESAP_ADRESLERI"); }
        [WebMethod] public string[] PullDepolar(string sql, DateTime sonGuncellemeTarihi, int ilkKurulumMu) { return Cek(sql, "DEPOLAR"); }
        [WebMethod] public string[] PullZZZBarkodlar(string sql, DateTime sonGuncellemeTarihi, int ilkKurulumMu) { return Cek(sql, "ZZZ_MBTETIKETLERIMIZ"); }
        [WebMethod] public string[] PullAdresKodlari(string sql) { return Cek(sql, "MBTADRESKODLARI"); }
        [WebMethod] public string[] PullYetkiler(string sql) { return Cek(sql, "MBTYETKILER"); }
        [WebMethod] public string[] PullDepoKisitlamalar(string sql) { return Cek(sql, "MBTDEPOKISITLAMA"); }
        [WebMethod] public string[] PullMiroliaKullanicilar(string sql) { return Cek(sql, "MBTKULLANICILAR"); }
    }
}
