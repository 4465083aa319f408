// Stand-in for the automation web service (WSOtomasyon/WebService.asmx): orders (SIPARISLER), depot orders
// (DEPOLAR_ARASI_SIPARISLER), work orders (ISEMIRLERI), customers (CARI_HESAPLAR, CARI_HESAP_ADRESLERI,
// CARI_HESAP_HAREKETLERI) and consumers. Works on the SQLite file of the SQL Server stand-in.
using System;
using System.Data;
using System.Globalization;
using System.Web.Services;
using static OtomasyonServisi.Veritabani;

namespace OtomasyonServisi.WSOtomasyon
{
    public partial class WebService
    {
        static string S(double d) { return d.ToString(CultureInfo.InvariantCulture); }

        const string SiparisSatirlari = "SELECT P.*,S.sto_isim,S.sto_detay_takip,S.sto_beden_kodu,D.dep_no,D.dep_adi FROM SIPARISLER P LEFT JOIN STOKLAR S ON S.sto_kod=P.sip_stok_kod LEFT JOIN DEPOLAR D ON D.dep_no=P.sip_depono ";
        const string AcikSatir = " AND IFNULL(P.sip_kapat_fl,0)=0 AND P.sip_miktar>IFNULL(P.sip_teslim_miktar,0) ";

        // ---------------------------------------------------------------- order lines
        [WebMethod]
        public DataSet SiparisGetir(string evrakSeri, string evrakSira, int tipi, int cinsi)
        {
            return Kume(SiparisSatirlari + "WHERE P.sip_evrakno_seri=@p0 AND P.sip_evrakno_sira=@p1 AND P.sip_tip=@p2 AND P.sip_cins=@p3 ORDER BY P.sip_satirno", "SIPARISLER",
                        evrakSeri ?? "", Tam(evrakSira), tipi, cinsi);
        }

        [WebMethod]
        public DataSet SiparisGetirSevkEdilmeyenler(string gelenEvrakSeri, string gelenEvrakSira, int gelen_sip_tip, int gelen_sip_cins)
        {
            return Kume(SiparisSatirlari + "WHERE P.sip_evrakno_seri=@p0 AND P.sip_evrakno_sira=@p1 AND P.sip_tip=@p2 AND P.sip_cins=@p3" + AcikSatir + "ORDER BY P.sip_satirno", "SIPARISLER",
                        gelenEvrakSeri ?? "", Tam(gelenEvrakSira), gelen_sip_tip, gelen_sip_cins);
        }

        [WebMethod] public DataSet SiparisGetirSevkEdilmeyenlerSiparisToplama(string gelenEvrakSeri, string gelenEvrakSira, int gelen_sip_tip, int gelen_sip_cins) { return SiparisGetirSevkEdilmeyenler(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins); }

        /// <summary>Open lines with their size lines (BEDEN_HAREKETLERI of the order line: BdnHar_BedenNo, BdnHar_HarGor, BdnHar_TesMik).</summary>
        [WebMethod]
        public DataSet SiparisGetirSevkEdilmeyenlerEticaret(string gelenEvrakSeri, string gelenEvrakSira, int gelen_sip_tip, int gelen_sip_cins)
        {
            return Kume("SELECT P.*,S.sto_isim,S.sto_beden_kodu,B.BdnHar_BedenNo,B.BdnHar_HarGor,B.BdnHar_TesMik FROM SIPARISLER P LEFT JOIN STOKLAR S ON S.sto_kod=P.sip_stok_kod " +
                        "LEFT JOIN BEDEN_HAREKETLERI B ON B.BdnHar_Har_uid=P.sip_Guid WHERE P.sip_evrakno_seri=@p0 AND P.sip_evrakno_sira=@p1 AND P.sip_tip=@p2 AND P.sip_cins=@p3" + AcikSatir + "ORDER BY P.sip_satirno",
                        "SIPARISLER", gelenEvrakSeri ?? "", Tam(gelenEvrakSira), gelen_sip_tip, gelen_sip_cins);
        }

        /// <summary>Open lines of one part shipment (sip_parcalama_kodu) of the order.</summary>
        [WebMethod]
        public DataSet SiparisGetirSevkEdilmeyenlerParcali(string gelenEvrakSeri, string gelenEvrakSira, int gelen_sip_tip, int gelen_sip_cins, string parcaliSevkiyatKodu)
        {
            return Kume("SELECT P.*,S.sto_isim,S.sto_beden_kodu,B.BdnHar_BedenNo,B.BdnHar_HarGor,B.BdnHar_TesMik FROM SIPARISLER P LEFT JOIN STOKLAR S ON S.sto_kod=P.sip_stok_kod " +
                        "LEFT JOIN BEDEN_HAREKETLERI B ON B.BdnHar_Har_uid=P.sip_Guid WHERE P.sip_evrakno_seri=@p0 AND P.sip_evrakno_sira=@p1 AND P.sip_tip=@p2 AND P.sip_cins=@p3 AND P.sip_parcalama_kodu=@p4" + AcikSatir + "ORDER BY P.sip_satirno",
                        "SIPARISLER", gelenEvrakSeri ?? "", Tam(gelenEvrakSira), gelen_sip_tip, gelen_sip_cins, parcaliSevkiyatKodu ?? "");
        }

        [WebMethod] public DataSet SiparisGetirSevkEdilmeyenlerParcaliSiparisToplama(string gelenEvrakSeri, string gelenEvrakSira, int gelen_sip_tip, int gelen_sip_cins, string parcaliSevkiyatKodu) { return SiparisGetirSevkEdilmeyenlerParcali(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, parcaliSevkiyatKodu); }

        /// <summary>Open lines of an order (any customer, or the chosen one).</summary>
        [WebMethod]
        public DataSet SiparisGetirSevkEdilmeyenlerListesi(string evrakSeri, string evrakSira, int sip_tip, int sip_cins, int sip_aciklamainda, int sip_onaylimi, string secilenMusteriKodu)
        {
            return Kume(SiparisSatirlari + "WHERE P.sip_evrakno_seri=@p0 AND P.sip_evrakno_sira=@p1 AND P.sip_tip=@p2 AND P.sip_cins=@p3 AND (@p4='' OR P.sip_musteri_kod=@p4)" + SiparisSecimi(sip_aciklamainda, sip_onaylimi) + "ORDER BY P.sip_satirno",
                        "SIPARISLER", evrakSeri ?? "", Tam(evrakSira), sip_tip, sip_cins, secilenMusteriKodu ?? "");
        }

        /// <summary>Open lines of several orders at once: secilenEvrakListesiToplu holds "seri;sira" pairs separated by ',' or '|'.</summary>
        [WebMethod]
        public DataSet SiparisGetirSevkEdilmeyenlerToplu(string secilenEvrakListesiToplu, int sip_tip, int sip_cins)
        {
            var degerler = new System.Collections.Generic.List<object> { sip_tip, sip_cins };
            string kosul = "";
            foreach (string parca in (secilenEvrakListesiToplu ?? "").Split(new[] { ',', '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var p = parca.Split(';', '-');
                if (p.Length < 2) continue;
                kosul += (kosul == "" ? "" : " OR ") + "(P.sip_evrakno_seri=@p" + degerler.Count + " AND P.sip_evrakno_sira=@p" + (degerler.Count + 1) + ")";
                degerler.Add(p[0].Trim()); degerler.Add(Tam(p[1]));
            }
            return Kume(SiparisSatirlari + "WHERE P.sip_tip=@p0 AND P.sip_cins=@p1 AND (" + (kosul == "" ? "1=0" : kosul) + ")" + AcikSatir + "ORDER BY P.sip_evrakno_seri,P.sip_evrakno_sira,P.sip_satirno",
                        "SIPARISLER", degerler.ToArray());
        }

        /// <summary>One order line by its guid (the line a movement delivers).</summary>
        [WebMethod]
        public DataSet SiparisSatirGetir(string sth_sip_uid)
        {
            return Kume(SiparisSatirlari + "WHERE P.sip_Guid=@p0", "SIPARISLER", sth_sip_uid ?? "");
        }

        /// <summary>{ delivered, ordered, remaining, unit price, amount, discount 1..6, VAT, VAT rate (of the stock's
        /// VAT pointer), currency kind, address no } of an order line, as the dispatch screens read it.</summary>
        [WebMethod]
        public double[] siparisSatirBilgileri(string sip_Guid)
        {
            var t = TabloOku("SELECT P.sip_teslim_miktar,P.sip_miktar,P.sip_miktar-IFNULL(P.sip_teslim_miktar,0),P.sip_b_fiyat,P.sip_tutar,P.sip_iskonto_1,P.sip_iskonto_2,P.sip_iskonto_3,P.sip_iskonto_4,P.sip_iskonto_5," +
                             "P.sip_iskonto_6,P.sip_vergi,S.sto_toptan_vergi,P.sip_doviz_cinsi,P.sip_adresno FROM SIPARISLER P LEFT JOIN STOKLAR S ON S.sto_kod=P.sip_stok_kod WHERE P.sip_Guid=@p0",
                             "S", sip_Guid ?? "");
            var bilgiler = new double[15];
            if (t.Rows.Count > 0) for (int i = 0; i < 15; i++) bilgiler[i] = SayiyaCevir(t.Rows[0][i]);
            bilgiler[12] = kdvOraniOku(((long)bilgiler[12]).ToString());
            return bilgiler;
        }

        // ---------------------------------------------------------------- order headers
        /// <summary>Orders of a depot with open lines between two dates (one row per order), oldest delivery date first.</summary>
        [WebMethod]
        public DataSet SiparisGetirMasterBilgiBekleyenSiparisler(string islemYapilanDepoNo, string musteriKodu, int sipTip, int sipCins, int sip_aciklamainda, int sip_onaylimi, DateTime baslangicTarihi, DateTime bitisTarihi)
        {
            return Kume("SELECT P.sip_evrakno_seri,P.sip_evrakno_sira,MIN(P.sip_teslim_tarih) AS sip_teslim_tarih,P.sip_musteri_kod,C.cari_unvan1,P.sip_cins,P.sip_tip," +
                        "CASE WHEN SUM(IFNULL(P.sip_teslim_miktar,0))>0 THEN 1 ELSE 0 END AS ISLEMDURUMU FROM SIPARISLER P LEFT JOIN CARI_HESAPLAR C ON C.cari_kod=P.sip_musteri_kod " +
                        "WHERE P.sip_depono=@p0 AND (@p1='' OR P.sip_musteri_kod=@p1) AND P.sip_tip=@p2 AND P.sip_cins=@p3 AND P.sip_tarih>=@p4 AND P.sip_tarih<@p5 " + SiparisSecimi(sip_aciklamainda, sip_onaylimi) +
                        "GROUP BY P.sip_evrakno_seri,P.sip_evrakno_sira,P.sip_musteri_kod,C.cari_unvan1,P.sip_cins,P.sip_tip ORDER BY sip_teslim_tarih,P.sip_evrakno_seri,P.sip_evrakno_sira",
                        "SIPARISLER", Tam(islemYapilanDepoNo), musteriKodu ?? "", sipTip, sipCins, Gun(baslangicTarihi), Gun(bitisTarihi.Date.AddDays(1)));
        }

        /// <summary>sip_aciklamainda 0: only open lines (the "Açık" box), 1: closed ones too; sip_onaylimi 1: only approved orders (sip_OnaylayanKulNo set).</summary>
        static string SiparisSecimi(int sip_aciklamainda, int sip_onaylimi)
        {
            return (sip_aciklamainda == 0 ? AcikSatir : " ") + (sip_onaylimi == 1 ? "AND IFNULL(P.sip_OnaylayanKulNo,0)>0 " : "");
        }

        /// <summary>Open e-commerce orders of the depot for a store code (sip_HareketGrupKodu3); evrakSiraNo "" or "0" (the
        /// screen's empty number box) lists every number.</summary>
        [WebMethod]
        public DataSet SiparisGetirMasterBilgiETicaret(string islemYapilanDepoNo, string musteriKodu, int sip_tip, int sip_cins, DateTime baslangicTarihi, DateTime bitisTarihi, string magazaKodu, string evrakSiraNo)
        {
            return Kume("SELECT P.sip_evrakno_seri,P.sip_evrakno_sira,MIN(P.sip_teslim_tarih) AS sip_teslim_tarih,P.sip_musteri_kod,C.cari_unvan1,MAX(P.sip_HareketGrupKodu3) AS sip_HareketGrupKodu3," +
                        "CASE WHEN SUM(IFNULL(P.sip_teslim_miktar,0))>0 THEN 'YELLOW' ELSE 'WHITE' END AS RENK FROM SIPARISLER P LEFT JOIN CARI_HESAPLAR C ON C.cari_kod=P.sip_musteri_kod " +
                        "WHERE P.sip_depono=@p0 AND (@p1='' OR P.sip_musteri_kod=@p1) AND P.sip_tip=@p2 AND P.sip_cins=@p3 AND P.sip_tarih>=@p4 AND P.sip_tarih<@p5 AND (@p6='' OR P.sip_HareketGrupKodu3=@p6) AND (@p7 IN ('','0') OR P.sip_evrakno_sira=@p7)" + AcikSatir +
                        "GROUP BY P.sip_evrakno_seri,P.sip_evrakno_sira,P.sip_musteri_kod,C.cari_unvan1 ORDER BY sip_teslim_tarih,P.sip_evrakno_seri,P.sip_evrakno_sira",
                        "SIPARISLER", Tam(islemYapilanDepoNo), musteriKodu ?? "", sip_tip, sip_cins, Gun(baslangicTarihi), Gun(bitisTarihi.Date.AddDays(1)), magazaKodu ?? "", evrakSiraNo ?? "");
        }

        // ---------------------------------------------------------------- quantities of an order
        static string SiparisKosulu = "sip_evrakno_seri=@p0 AND sip_evrakno_sira=@p1 AND sip_stok_kod=@p2 AND sip_tip=@p3 AND sip_cins=@p4";

        [WebMethod]
        public double SiparistekiToplamMiktar(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins)
        {
            return Sayi("SELECT IFNULL(SUM(sip_miktar),0) FROM SIPARISLER WHERE " + SiparisKosulu, gelenEvrakSeri ?? "", Tam(gelenEvrakSira), stokKodu ?? "", Tam(gelen_sip_tip), Tam(gelen_sip_cins));
        }

        [WebMethod]
        public double SiparistekiToplamTeslimMiktar(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins)
        {
            return Sayi("SELECT IFNULL(SUM(sip_teslim_miktar),0) FROM SIPARISLER WHERE " + SiparisKosulu, gelenEvrakSeri ?? "", Tam(gelenEvrakSira), stokKodu ?? "", Tam(gelen_sip_tip), Tam(gelen_sip_cins));
        }

        [WebMethod] public double SiparistekiToplamTeslimMiktarSiparisToplama(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) { return SiparistekiToplamTeslimMiktar(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip, gelen_sip_cins); }

        /// <summary>Remaining quantity of the whole order (all lines).</summary>
        [WebMethod]
        public double SiparistenKalanTeslimMiktari(string gelenEvrakSeri, string gelenEvrakSira)
        {
            return Sayi("SELECT IFNULL(SUM(sip_miktar-IFNULL(sip_teslim_miktar,0)),0) FROM SIPARISLER WHERE sip_evrakno_seri=@p0 AND sip_evrakno_sira=@p1 AND IFNULL(sip_kapat_fl,0)=0", gelenEvrakSeri ?? "", Tam(gelenEvrakSira));
        }

        /// <summary>{ remaining, guid of the first open line ("-1" when none), ordered, series, number, customer } of a stock
        /// in an order: the dispatch screens take [1] as the order line they deliver and [3]..[5] as its order.</summary>
        static string[] KalanBilgisi(string ekKosul, params object[] d)
        {
            var t = TabloOku("SELECT IFNULL(SUM(sip_miktar-IFNULL(sip_teslim_miktar,0)),0),IFNULL((SELECT sip_Guid FROM SIPARISLER WHERE " + SiparisKosulu + ekKosul +
                             " AND sip_miktar>IFNULL(sip_teslim_miktar,0) ORDER BY sip_satirno LIMIT 1),'-1'),IFNULL(SUM(sip_miktar),0),MAX(sip_evrakno_seri),MAX(sip_evrakno_sira),MAX(sip_musteri_kod) FROM SIPARISLER WHERE " + SiparisKosulu + ekKosul, "K", d);
            var r = t.Rows[0];
            return new[] { S(SayiyaCevir(r[0])), r[1].ToString(), S(SayiyaCevir(r[2])), r[3].ToString(), r[4].ToString(), r[5].ToString() };
        }

        [WebMethod]
        public string[] SiparisStokKalanMiktar(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins)
        {
            return KalanBilgisi("", gelenEvrakSeri ?? "", Tam(gelenEvrakSira), stokKodu ?? "", Tam(gelen_sip_tip), Tam(gelen_sip_cins));
        }

        [WebMethod] public string[] SiparisStokKalanMiktarSiparisToplama(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins) { return SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip, gelen_sip_cins); }

        [WebMethod]
        public string[] SiparisStokKalanMiktarParcali(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins, string parcaliSevkiyatKodu)
        {
            return KalanBilgisi(" AND sip_parcalama_kodu=@p5", gelenEvrakSeri ?? "", Tam(gelenEvrakSira), stokKodu ?? "", Tam(gelen_sip_tip), Tam(gelen_sip_cins), parcaliSevkiyatKodu ?? "");
        }

        [WebMethod] public string[] SiparisStokKalanMiktarParcaliSiparisToplama(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins, string parcaliSevkiyatKodu) { return SiparisStokKalanMiktarParcali(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip, gelen_sip_cins, parcaliSevkiyatKodu); }

        /// <summary>Remaining quantity of a size of a stock in the order: ordered size quantity minus delivered.</summary>
        [WebMethod]
        public string[] SiparisStokKalanMiktarBedenMiktari(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins, string bedenNumarasi)
        {
            var t = TabloOku("SELECT IFNULL(SUM(B.BdnHar_HarGor-IFNULL(B.BdnHar_TesMik,0)),0),IFNULL(SUM(B.BdnHar_HarGor),0),IFNULL(SUM(B.BdnHar_TesMik),0) FROM SIPARISLER P,BEDEN_HAREKETLERI B " +
                             "WHERE B.BdnHar_Har_uid=P.sip_Guid AND P.sip_evrakno_seri=@p0 AND P.sip_evrakno_sira=@p1 AND P.sip_stok_kod=@p2 AND P.sip_tip=@p3 AND P.sip_cins=@p4 AND B.BdnHar_BedenNo=@p5",
                             "K", gelenEvrakSeri ?? "", Tam(gelenEvrakSira), stokKodu ?? "", Tam(gelen_sip_tip), Tam(gelen_sip_cins), bedenNumarasi ?? "");
            return new[] { S(SayiyaCevir(t.Rows[0][0])), S(SayiyaCevir(t.Rows[0][1])), S(SayiyaCevir(t.Rows[0][2])) };
        }

        [WebMethod] public string[] SiparisStokKalanMiktarBedenMiktariParcali(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu, string gelen_sip_tip, string gelen_sip_cins, string bedenNumarasi, string parcaliSevkiyatKodu) { return SiparisStokKalanMiktarBedenMiktari(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip, gelen_sip_cins, bedenNumarasi); }

        /// <summary>{ series, number } of the dispatch already started for the order, { "-1", "-1" } when none.</summary>
        [WebMethod]
        public string[] SiparisinBagliOlduguIrsaliyeNumarasi(string gelenEvrakSeri, string gelenEvrakSira, string gelen_sip_tip, string gelen_sip_cins)
        {
            var t = TabloOku("SELECT H.sth_evrakno_seri,H.sth_evrakno_sira FROM STOK_HAREKETLERI H,SIPARISLER P WHERE H.sth_sip_uid=P.sip_Guid AND P.sip_evrakno_seri=@p0 AND P.sip_evrakno_sira=@p1 AND P.sip_tip=@p2 AND P.sip_cins=@p3 " +
                             "ORDER BY H.sth_RECno DESC LIMIT 1", "I", gelenEvrakSeri ?? "", Tam(gelenEvrakSira), Tam(gelen_sip_tip), Tam(gelen_sip_cins));
            return t.Rows.Count > 0 ? new[] { t.Rows[0][0].ToString(), t.Rows[0][1].ToString() } : new[] { "-1", "-1" };
        }

        /// <summary>{ series, number } of the address document already started for the order (TAKIPNO holds the order number), { "-1", "-1" } when none.</summary>
        [WebMethod]
        public string[] SiparisinBagliOlduguIrsaliyeNumarasiAdresYerlesim(string gelenEvrakSeri, string gelenEvrakSira, string gelen_sip_tip, string gelen_sip_cins)
        {
            var t = TabloOku("SELECT EVRAKSERI,EVRAKSIRA FROM MBTADRESYERLESIM WHERE TAKIPNO=@p0 ORDER BY ID DESC LIMIT 1", "I", (gelenEvrakSeri ?? "") + "-" + (gelenEvrakSira ?? ""));
            if (t.Rows.Count > 0) return new[] { t.Rows[0][0].ToString(), t.Rows[0][1].ToString() };
            return SiparisinBagliOlduguIrsaliyeNumarasi(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins);
        }

        /// <summary>False when another user has an open session working on the order (MBTOTURUMLAR.SIPARIS), true otherwise; marks it for this user.</summary>
        [WebMethod]
        public bool SiparisSadeceBuTerminaldemiAcik(string gelenEvrakSeri, string gelenEvrakSira, int gelen_sip_cins, int gelen_sip_tip, string gelenMusteriKodu, string kullaniciAdi)
        {
            string siparis = (gelenEvrakSeri ?? "") + "-" + (gelenEvrakSira ?? "");
            if (Varmi("SELECT 1 FROM MBTOTURUMLAR WHERE AKTIF=1 AND SIPARIS=@p0 AND KULLANICIADI<>@p1", siparis, kullaniciAdi ?? "")) return false;
            Calistir("UPDATE MBTOTURUMLAR SET SIPARIS=@p0 WHERE AKTIF=1 AND KULLANICIADI=@p1", siparis, kullaniciAdi ?? "");
            return true;
        }

        // ---------------------------------------------------------------- where are the order's goods
        const string NeredeKolonlari = "SELECT * FROM (SELECT P.sip_stok_kod AS STOKKODU,S.sto_isim AS STOKADI,SUM(P.sip_miktar-IFNULL(P.sip_teslim_miktar,0)) AS SIPMIKTAR,A.PARTIKODU,A.LOTNO,A.ADRESKODU," +
            "(SELECT IFNULL(SUM(CASE WHEN X.GIRISCIKISTIPI='G' THEN X.MIKTAR ELSE -X.MIKTAR END),0) FROM MBTADRESYERLESIM X WHERE X.AKTIF=1 AND X.STOKKODU=A.STOKKODU AND X.ADRESKODU=A.ADRESKODU AND X.DEPONO=A.DEPONO AND IFNULL(X.PARTIKODU,'')=IFNULL(A.PARTIKODU,'') AND IFNULL(X.LOTNO,'')=IFNULL(A.LOTNO,'')) AS ADRESTEKIMIKTAR," +
            "(SELECT pl_son_kullanim_tar FROM PARTILOT WHERE pl_stokkodu=A.STOKKODU AND pl_partikodu=A.PARTIKODU AND pl_lotno=A.LOTNO LIMIT 1) AS SKT,A.BEDENKODU,A.BEDENNUMARASI,A.BEDENNUMARASI AS BEDENNUMARASIORJ,P.sip_evrakno_sira AS EVRAKSIRA,C.cari_unvan1 AS UNVAN " +
            "FROM SIPARISLER P LEFT JOIN STOKLAR S ON S.sto_kod=P.sip_stok_kod LEFT JOIN CARI_HESAPLAR C ON C.cari_kod=P.sip_musteri_kod " +
            "LEFT JOIN (SELECT DISTINCT STOKKODU,DEPONO,ADRESKODU,PARTIKODU,LOTNO,BEDENKODU,BEDENNUMARASI FROM MBTADRESYERLESIM WHERE AKTIF=1) A ON A.STOKKODU=P.sip_stok_kod AND A.DEPONO=P.sip_depono ";
        const string NeredeGrup = " GROUP BY P.sip_stok_kod,S.sto_isim,A.PARTIKODU,A.LOTNO,A.ADRESKODU,A.BEDENKODU,A.BEDENNUMARASI,P.sip_evrakno_sira,C.cari_unvan1) X WHERE X.SIPMIKTAR>0 AND (X.ADRESKODU IS NULL OR X.ADRESTEKIMIKTAR>0) ORDER BY X.STOKKODU,X.SKT,X.ADRESKODU";

        [WebMethod] public DataSet SiparisNerede(string gelenEvrakSeri, string gelenEvrakSira) { return Kume(NeredeKolonlari + "WHERE P.sip_evrakno_seri=@p0 AND P.sip_evrakno_sira=@p1" + NeredeGrup, "SIPARISNEREDE", gelenEvrakSeri ?? "", Tam(gelenEvrakSira)); }
        [WebMethod] public DataSet SiparisNeredePartiLot(string evrakSeri, string evrakSira) { return SiparisNerede(evrakSeri, evrakSira); }
        [WebMethod] public DataSet SiparisNeredeTakipDetaysiz(string evrakSeri, string evrakSira) { return SiparisNerede(evrakSeri, evrakSira); }

        /// <summary>evrakListesi: order numbers (sip_evrakno_sira) separated by ','.</summary>
        [WebMethod]
        public DataSet SiparisNeredeToplu(string evrakListesi)
        {
            var degerler = new System.Collections.Generic.List<object>();
            foreach (string sira in (evrakListesi ?? "").Split(new[] { ',', ';', '|' }, StringSplitOptions.RemoveEmptyEntries)) degerler.Add(Tam(sira));
            string liste = "";
            for (int i = 0; i < degerler.Count; i++) liste += (i > 0 ? "," : "") + "@p" + i;
            return Kume(NeredeKolonlari + "WHERE P.sip_evrakno_sira IN (" + (liste == "" ? "NULL" : liste) + ")" + NeredeGrup, "SIPARISNEREDE", degerler.ToArray());
        }

        /// <summary>Where the goods of a depot order lie in its exit depot.</summary>
        [WebMethod]
        public DataSet DepoSiparisNeredePartiLot(string evrakSeri, string evrakSira)
        {
            return Kume("SELECT D.ssip_stok_kod AS STOKKODU,S.sto_isim AS STOKADI,SUM(D.ssip_miktar-IFNULL(D.ssip_teslim_miktar,0)) AS SIPMIKTAR,A.PARTIKODU,A.LOTNO,A.ADRESKODU," +
                        "SUM(CASE WHEN A.GIRISCIKISTIPI='G' THEN A.MIKTAR ELSE -A.MIKTAR END) AS ADRESTEKIMIKTAR,(SELECT pl_son_kullanim_tar FROM PARTILOT WHERE pl_stokkodu=A.STOKKODU AND pl_partikodu=A.PARTIKODU AND pl_lotno=A.LOTNO LIMIT 1) AS SKT " +
                        "FROM DEPOLAR_ARASI_SIPARISLER D LEFT JOIN STOKLAR S ON S.sto_kod=D.ssip_stok_kod LEFT JOIN MBTADRESYERLESIM A ON A.STOKKODU=D.ssip_stok_kod AND A.DEPONO=D.ssip_cikdepo AND A.AKTIF=1 " +
                        "WHERE D.ssip_evrakno_seri=@p0 AND D.ssip_evrakno_sira=@p1 GROUP BY D.ssip_stok_kod,S.sto_isim,A.PARTIKODU,A.LOTNO,A.ADRESKODU ORDER BY D.ssip_stok_kod,SKT", "SIPARISNEREDE", evrakSeri ?? "", Tam(evrakSira));
        }

        // ---------------------------------------------------------------- writing orders
        [WebMethod]
        public string[] SiparisKaydet(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, string musteriKodu, DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, string stokSorumlulukMerkezi, int tipi, int cinsi)
        {
            return SiparisSatiriYaz(evrakSeri, EvrakSiraNo, musteriKodu, evrakTarihi, stokKodu, miktar, depoNo, stokSorumlulukMerkezi, tipi, cinsi);
        }

        internal static string[] SiparisSatiriYaz(string evrakSeri, int evrakSira, string musteriKodu, DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, string sorMerk, int tipi, int cinsi)
        {
            if (!Varmi("SELECT 1 FROM STOKLAR WHERE sto_kod=@p0", stokKodu ?? "")) return new[] { "-1", "-1", "Stok kartı bulunamadı." };
            if (miktar <= 0) return new[] { "-1", "-1", "Miktar sıfırdan büyük olmalıdır." };
            int satir = Tamsayi("SELECT IFNULL(MAX(sip_satirno)+1,0) FROM SIPARISLER WHERE sip_evrakno_seri=@p0 AND sip_evrakno_sira=@p1 AND sip_tip=@p2 AND sip_cins=@p3", evrakSeri ?? "", evrakSira, tipi, cinsi);
            double fiyat = Sayi("SELECT sfiyat_fiyati FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=@p0 AND sfiyat_listesirano=1 AND sfiyat_deposirano IN (@p1,0) ORDER BY sfiyat_deposirano DESC LIMIT 1", stokKodu, depoNo);
            long rec = Ekle("SIPARISLER", new[] { "sip_Guid", "sip_evrakno_seri", "sip_evrakno_sira", "sip_tarih", "sip_teslim_tarih", "sip_satirno", "sip_tip", "sip_cins", "sip_musteri_kod", "sip_stok_kod", "sip_miktar",
                                                  "sip_teslim_miktar", "sip_b_fiyat", "sip_tutar", "sip_depono", "sip_stok_sormerk", "sip_kapat_fl", "sip_create_date" },
                new object[] { Yeni(), evrakSeri ?? "", evrakSira, evrakTarihi, evrakTarihi, satir, tipi, cinsi, musteriKodu ?? "", stokKodu, miktar, 0, fiyat, fiyat * miktar, depoNo, sorMerk ?? "", 0, DateTime.Now });
            return rec < 0 ? new[] { "-1", "-1", "Sipariş yazılamadı." } : new[] { rec.ToString(), satir.ToString(), "Kayıt başarılı." };
        }

        [WebMethod]
        public int SonSiparisEvrakNo(string evrakSeri, int tip, int cins)
        {
            return Tamsayi("SELECT IFNULL(MAX(sip_evrakno_sira),0)+1 FROM SIPARISLER WHERE sip_evrakno_seri=@p0 AND sip_tip=@p1 AND sip_cins=@p2", evrakSeri ?? "", tip, cins);
        }

        [WebMethod]
        public string SonSiparisEvrakSeri(string kullaniciVarsayilanDepoNo, int tip, int cins)
        {
            return Metin("SELECT sip_evrakno_seri FROM SIPARISLER WHERE sip_depono=@p0 AND sip_tip=@p1 AND sip_cins=@p2 ORDER BY sip_RECno DESC LIMIT 1", Tam(kullaniciVarsayilanDepoNo), tip, cins);
        }

        // ---------------------------------------------------------------- depot orders
        [WebMethod]
        public DataSet DepolarArasiSiparisGetir(string gelenEvrakSeri, string gelenEvrakSira)
        {
            return Kume("SELECT D.*,S.sto_isim,S.sto_detay_takip FROM DEPOLAR_ARASI_SIPARISLER D LEFT JOIN STOKLAR S ON S.sto_kod=D.ssip_stok_kod WHERE D.ssip_evrakno_seri=@p0 AND D.ssip_evrakno_sira=@p1 ORDER BY D.ssip_satirno",
                        "DEPOLAR_ARASI_SIPARISLER", gelenEvrakSeri ?? "", Tam(gelenEvrakSira));
        }

        [WebMethod]
        public string[] DepolarArasiSiparisStokKalanMiktar(string gelenEvrakSeri, string gelenEvrakSira, string stokKodu)
        {
            var t = TabloOku("SELECT IFNULL(SUM(ssip_miktar-IFNULL(ssip_teslim_miktar,0)),0),IFNULL(SUM(ssip_miktar),0),IFNULL(SUM(ssip_teslim_miktar),0) FROM DEPOLAR_ARASI_SIPARISLER WHERE ssip_evrakno_seri=@p0 AND ssip_evrakno_sira=@p1 AND ssip_stok_kod=@p2",
                             "K", gelenEvrakSeri ?? "", Tam(gelenEvrakSira), stokKodu ?? "");
            return new[] { S(SayiyaCevir(t.Rows[0][0])), S(SayiyaCevir(t.Rows[0][1])), S(SayiyaCevir(t.Rows[0][2])) };
        }

        // ---------------------------------------------------------------- depot order entry (frmTerminalDepolarArasiSiparis)
        /// <summary>
        /// A depot order line (DEPOLAR_ARASI_SIPARISLER), taken as IslemlerOflline.EvrakAktarDepoSiparis sends it: depoNo is
        /// the exit depot (the offline DEPOKODU, read back as ssip_cikdepo), cikisDepoNo the target depot (HEDEFDEPOKODU,
        /// read back as ssip_girdepo). Answers { id, line no }, { -1, -1 } on failure.
        /// </summary>
        [WebMethod]
        public int[] DepolarArasiSiparisKaydet(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, int cikisDepoNo, string stokSorumlulukMerkezi)
        {
            if (!Varmi("SELECT 1 FROM STOKLAR WHERE sto_kod=@p0", stokKodu ?? "") || miktar <= 0) return new[] { -1, -1 };
            int satir = Tamsayi("SELECT IFNULL(MAX(ssip_satirno)+1,0) FROM DEPOLAR_ARASI_SIPARISLER WHERE ssip_evrakno_seri=@p0 AND ssip_evrakno_sira=@p1", evrakSeri ?? "", EvrakSiraNo);
            long rec = Ekle("DEPOLAR_ARASI_SIPARISLER", new[] { "ssip_Guid", "ssip_evrakno_seri", "ssip_evrakno_sira", "ssip_tarih", "ssip_teslim_tarih", "ssip_satirno", "ssip_stok_kod", "ssip_miktar", "ssip_teslim_miktar",
                                                                "ssip_cikdepo", "ssip_girdepo", "ssip_stok_sormerk", "ssip_b_fiyat", "ssip_tutar" },
                new object[] { Yeni(), evrakSeri ?? "", EvrakSiraNo, evrakTarihi, evrakTarihi, satir, stokKodu, miktar, 0, depoNo, cikisDepoNo, stokSorumlulukMerkezi ?? "", 0, 0 });
            return rec < 0 ? new[] { -1, -1 } : new[] { (int)rec, satir };
        }

        /// <summary>The next free number of the depot order series (as SonSiparisEvrakNo does for orders): the depot order
        /// screen puts it straight into a new order.</summary>
        [WebMethod]
        public int SonDepolarArasiEvrakNo(string evrakSeri)
        {
            return Tamsayi("SELECT IFNULL(MAX(ssip_evrakno_sira),0)+1 FROM DEPOLAR_ARASI_SIPARISLER WHERE ssip_evrakno_seri=@p0", evrakSeri ?? "");
        }

        /// <summary>The series of the depot's last depot order (its exit depot, as sip_depono for orders).</summary>
        [WebMethod]
        public string SonDepolarArasiEvrakSeri(string kullaniciVarsayilanDepoNo)
        {
            return Metin("SELECT ssip_evrakno_seri FROM DEPOLAR_ARASI_SIPARISLER WHERE ssip_cikdepo=@p0 ORDER BY ssip_RECno DESC LIMIT 1", Tam(kullaniciVarsayilanDepoNo));
        }

        // ---------------------------------------------------------------- shipments list
        /// <summary>Dispatches of a depot between two dates: series, number, customer, line count, document no.</summary>
        [WebMethod]
        public DataSet SevkiyatListesi(string depoNo, DateTime baslangicTarihi, DateTime bitisTarihi)
        {
            return Kume("SELECT H.sth_evrakno_seri AS EvrakSeri,H.sth_evrakno_sira AS EvrakSira,IFNULL(C.cari_unvan1,'') AS Unvan,COUNT(*) AS KalemSayisi,MAX(H.sth_belge_no) AS BelgeNo " +
                        "FROM STOK_HAREKETLERI H LEFT JOIN CARI_HESAPLAR C ON C.cari_kod=H.sth_cari_kodu WHERE H.sth_tip=1 AND H.sth_cikis_depo_no=@p0 AND H.sth_tarih>=@p1 AND H.sth_tarih<@p2 " +
                        "GROUP BY H.sth_evrakno_seri,H.sth_evrakno_sira,C.cari_unvan1 ORDER BY H.sth_evrakno_seri,H.sth_evrakno_sira", "SEVKIYATLAR", Tam(depoNo), Gun(baslangicTarihi), Gun(bitisTarihi.Date.AddDays(1)));
        }

        /// <summary>True when the stock was sold to the customer before (a sales dispatch line).</summary>
        [WebMethod]
        public bool StokDahaOnceSatilmismi(string evrakSeri, string evrakSira, string stokKodu, string musteriKodu)
        {
            return Varmi("SELECT 1 FROM STOK_HAREKETLERI WHERE sth_tip=1 AND sth_cari_kodu=@p0 AND sth_stok_kod=@p1 AND NOT (sth_evrakno_seri=@p2 AND sth_evrakno_sira=@p3)", musteriKodu ?? "", stokKodu ?? "", evrakSeri ?? "", Tam(evrakSira));
        }

        // ---------------------------------------------------------------- work orders
        [WebMethod]
        public DataSet IsEmirleriListesi(string isEmri, DateTime baslangicTarihi, DateTime bitisTarihi, string projeKodu, string islemYapilanDepoNoUretim)
        {
            return Kume("SELECT I.*,I.is_kod AS is_Kod,S.sto_kod,S.sto_isim FROM ISEMIRLERI I LEFT JOIN STOKLAR S ON S.sto_kod=I.is_stok_kod WHERE (@p0='' OR I.is_kod LIKE @p0) AND (@p1='' OR I.is_ProjeKodu=@p1) " +
                        "AND I.is_Emri_PlanBaslamaTarihi>=@p2 AND I.is_Emri_PlanBaslamaTarihi<@p3 ORDER BY I.is_kod", "ISEMIRLERI",
                        string.IsNullOrEmpty(isEmri) ? "" : "%" + isEmri + "%", projeKodu ?? "", Gun(baslangicTarihi), Gun(bitisTarihi.Date.AddDays(1)));
        }

        [WebMethod]
        public string IsEmriProjeKoduGetir(string isEmriNo)
        {
            return Metin("SELECT is_ProjeKodu FROM ISEMIRLERI WHERE is_kod=@p0", isEmriNo ?? "");
        }

        [WebMethod]
        public string IsEmriDepoNoGetir(string isEmriNo, string stokKodu)
        {
            return Metin("SELECT upl_depno FROM URETIM_MALZEME_PLANLAMA WHERE upl_isemri=@p0 AND upl_kodu=@p1 LIMIT 1", isEmriNo ?? "", stokKodu ?? "");
        }

        [WebMethod]
        public string IsEmriDepoNoGetirSatirNo(string isEmriNo, string satirNo)
        {
            return Metin("SELECT upl_depno FROM URETIM_MALZEME_PLANLAMA WHERE upl_isemri=@p0 AND upl_satirno=@p1 LIMIT 1", isEmriNo ?? "", Tam(satirNo));
        }

        /// <summary>Material lines of a work order not yet sent from the source depot (TeslimMiktar: already sent).</summary>
        [WebMethod]
        public DataSet UretimMalzemePlanGetirSevkEdilmeyenler(string gelenIsEmriNo, string gelenKaynakDepo)
        {
            return Kume("SELECT U.*,S.sto_isim,IFNULL(U.upl_teslim_miktar,0) AS TeslimMiktar FROM URETIM_MALZEME_PLANLAMA U LEFT JOIN STOKLAR S ON S.sto_kod=U.upl_kodu " +
                        "WHERE U.upl_isemri=@p0 AND (@p1='' OR U.upl_depno=@p1) AND U.upl_miktar>IFNULL(U.upl_teslim_miktar,0) ORDER BY U.upl_satirno", "URETIM_MALZEME_PLANLAMA", gelenIsEmriNo ?? "", gelenKaynakDepo ?? "");
        }

        [WebMethod]
        public string[] UretimSiparisStokKalanMiktar(string gelenIsEmriNo, string gelenKaynakDepo, string stokKodu)
        {
            var t = TabloOku("SELECT IFNULL(SUM(upl_miktar-IFNULL(upl_teslim_miktar,0)),0),IFNULL(SUM(upl_miktar),0),IFNULL(SUM(upl_teslim_miktar),0) FROM URETIM_MALZEME_PLANLAMA WHERE upl_isemri=@p0 AND (@p1='' OR upl_depno=@p1) AND upl_kodu=@p2",
                             "K", gelenIsEmriNo ?? "", gelenKaynakDepo ?? "", stokKodu ?? "");
            return new[] { S(SayiyaCevir(t.Rows[0][0])), S(SayiyaCevir(t.Rows[0][1])), S(SayiyaCevir(t.Rows[0][2])) };
        }

        // ---------------------------------------------------------------- customers
        [WebMethod]
        public DataSet CariAramasiYap(string cariKodu, string unvan)
        {
            return Kume("SELECT C.*,A.adr_adres_no,A.adr_cadde,A.adr_mahalle,A.adr_sokak,A.adr_Semt,A.adr_Daire_No,A.adr_ilce,A.adr_il FROM CARI_HESAPLAR C " +
                        "LEFT JOIN CARI_HESAP_ADRESLERI A ON A.adr_cari_kod=C.cari_kod AND A.adr_adres_no=(SELECT MIN(adr_adres_no) FROM CARI_HESAP_ADRESLERI WHERE adr_cari_kod=C.cari_kod) " +
                        "WHERE C.cari_kod LIKE @p0 AND C.cari_unvan1 LIKE @p1 ORDER BY C.cari_unvan1", "CARI_HESAPLAR_ARAMA", "%" + (cariKodu ?? "") + "%", "%" + (unvan ?? "") + "%");
        }

        [WebMethod]
        public DataSet CariHesapAdresleri(string cariKodu)
        {
            return Kume("SELECT * FROM CARI_HESAP_ADRESLERI WHERE adr_cari_kod=@p0 ORDER BY adr_adres_no", "CARI_HESAP_ADRESLERI_ARAMA", cariKodu ?? "");
        }

        [WebMethod]
        public DataSet TuketiciAramasiYap(string cariKodu, string unvan)
        {
            return Kume("SELECT T.*,T.tuk_Adr1_Adres_kodu AS adr_adres_no,T.tuk_Adr1_Cadde AS adr_cadde,T.tuk_Adr1_mahalle AS adr_mahalle,T.tuk_Adr1_Sokak AS adr_sokak,T.tuk_Adr1_Semt AS adr_Semt," +
                        "T.tuk_Adr1_Daire_No AS adr_Daire_No,T.tuk_Adr1_Ilce AS adr_ilce,T.tuk_Adr1_Il AS adr_il FROM TUKETICI_KARTLARI T WHERE T.tuk_kodu LIKE @p0 AND T.tuk_ismi LIKE @p1 ORDER BY T.tuk_ismi",
                        "SON_KULLANICILAR_ARAMA", "%" + (cariKodu ?? "") + "%", "%" + (unvan ?? "") + "%");
        }

        [WebMethod]
        public string cariTemsilciKodu(string musteriKodu)
        {
            return Metin("SELECT cari_temsilci_kodu FROM CARI_HESAPLAR WHERE cari_kod=@p0", musteriKodu ?? "");
        }

        [WebMethod]
        public string cariDovizCinsi(string gelenMusteriKodu)
        {
            return Metin("SELECT cari_doviz_cinsi FROM CARI_HESAPLAR WHERE cari_kod=@p0", gelenMusteriKodu ?? "");
        }

        [WebMethod]
        public string cariDovizCalismaSekli(string gelenMusteriKodu)
        {
            return Metin("SELECT cari_kur_cinsi FROM CARI_HESAPLAR WHERE cari_kod=@p0", gelenMusteriKodu ?? "");
        }

        /// <summary>The sale price list of the customer (cari_satis_fk), found by code or tax/ID number.</summary>
        [WebMethod]
        public int cariFiyatListesi(string inoutTcknVergiNo)
        {
            return Tamsayi("SELECT cari_satis_fk FROM CARI_HESAPLAR WHERE cari_kod=@p0 OR cari_vdaire_no=@p0 LIMIT 1", inoutTcknVergiNo ?? "");
        }

        /// <summary>Balance of the customer in a currency: debits (cha_tip 0) minus credits (cha_tip 1) of CARI_HESAP_HAREKETLERI.</summary>
        [WebMethod]
        public double MusteriBakiye(string musteriKodu, int dovizCinsi)
        {
            return Sayi("SELECT IFNULL(SUM(CASE WHEN cha_tip=0 THEN cha_meblag ELSE -cha_meblag END),0) FROM CARI_HESAP_HAREKETLERI WHERE cha_kod=@p0 AND IFNULL(cha_d_cins,0)=@p1", musteriKodu ?? "", dovizCinsi);
        }

        // ---------------------------------------------------------------- maintenance acceptance (BAKIM_KABUL_HAREKETLERI)
        [WebMethod]
        public bool BakimKabulHareketKaydet(int kullaniciAdi, string evrakSeri, string siraNo, string musteriKodu, string cihazSeriNumarasi, string stokKodu, double miktari, string aciklama, int islemYapilanDepoNo, string aciklama2, string aciklama3, string aciklama4, string gelenAnaStokKodu)
        {
            int satir = Tamsayi("SELECT IFNULL(MAX(bkmkb_satirno)+1,0) FROM BAKIM_KABUL_HAREKETLERI WHERE bkmkb_evrakno_seri=@p0 AND bkmkb_evrakno_sira=@p1", evrakSeri ?? "", Tam(siraNo));
            return Ekle("BAKIM_KABUL_HAREKETLERI", new[] { "bkmkb_Guid", "bkmkb_evrakno_seri", "bkmkb_evrakno_sira", "bkmkb_satirno", "bkmkb_tarihi", "bkmkb_tuketici_kodu", "bkmkb_cihaz_serino", "bkmkb_fis_stok_kodu",
                                                           "bkmkb_stok_hizmet_kodu", "bkmkb_miktari", "bkmkb_aciklama", "bkmkb_depono", "bkmkb_kilitli", "bkmkb_create_user" },
                new object[] { Yeni(), evrakSeri ?? "", Tam(siraNo), satir, DateTime.Now, musteriKodu ?? "", cihazSeriNumarasi ?? "", string.IsNullOrEmpty(gelenAnaStokKodu) ? stokKodu ?? "" : gelenAnaStokKodu,
                               stokKodu ?? "", miktari, string.Join(" ", aciklama, aciklama2, aciklama3, aciklama4).Trim(), islemYapilanDepoNo, 0, kullaniciAdi }) > 0;
        }

        [WebMethod]
        public DataSet BakimKabulHareketleriListesiEvragi(string evrakSeri, string evrakSira, string secilenMusteriKodu, string islemYapilanDepoNo)
        {
            return Kume("SELECT B.*,S.sto_isim,0 AS bkmkb_adres_no FROM BAKIM_KABUL_HAREKETLERI B LEFT JOIN STOKLAR S ON S.sto_kod=B.bkmkb_fis_stok_kodu WHERE B.bkmkb_evrakno_seri=@p0 AND B.bkmkb_evrakno_sira=@p1 " +
                        "AND (@p2='' OR B.bkmkb_tuketici_kodu=@p2) ORDER BY B.bkmkb_satirno", "BAKIM_KABUL_HAREKETLERI", evrakSeri ?? "", Tam(evrakSira), secilenMusteriKodu ?? "");
        }

        [WebMethod]
        public DataSet BakimKabulHareketleriMasterBilgi(DateTime pBaslangic, DateTime bitis, string musteriKodu, string islemYapilanDepoNo, int durum)
        {
            return Kume("SELECT B.bkmkb_evrakno_seri,B.bkmkb_evrakno_sira,MIN(B.bkmkb_tarihi) AS bkmkb_tarihi,B.bkmkb_tuketici_kodu AS tuk_kodu,IFNULL(T.tuk_ismi,'') AS tuk_ismi,MAX(B.bkmkb_kilitli) AS bkmkb_kilitli " +
                        "FROM BAKIM_KABUL_HAREKETLERI B LEFT JOIN TUKETICI_KARTLARI T ON T.tuk_kodu=B.bkmkb_tuketici_kodu WHERE B.bkmkb_tarihi>=@p0 AND B.bkmkb_tarihi<@p1 AND (@p2='' OR B.bkmkb_tuketici_kodu=@p2) " +
                        "AND (@p3='' OR B.bkmkb_depono=@p3) GROUP BY B.bkmkb_evrakno_seri,B.bkmkb_evrakno_sira,B.bkmkb_tuketici_kodu,T.tuk_ismi HAVING (@p4<0 OR MAX(B.bkmkb_kilitli)=@p4) ORDER BY B.bkmkb_evrakno_seri,B.bkmkb_evrakno_sira",
                        "BAKIM_KABUL_HAREKETLERI", Gun(pBaslangic), Gun(bitis.Date.AddDays(1)), musteriKodu ?? "", islemYapilanDepoNo ?? "", durum);
        }

        [WebMethod]
        public int SonBakimKabulHareketleriEvrakNo(string evrakSeri)
        {
            return Tamsayi("SELECT IFNULL(MAX(bkmkb_evrakno_sira),0)+1 FROM BAKIM_KABUL_HAREKETLERI WHERE bkmkb_evrakno_seri=@p0", evrakSeri ?? "");
        }

        [WebMethod]
        public string SonBakimKabulHareketleriEvrakSeri(string kullaniciVarsayilanDepoNo)
        {
            return Metin("SELECT bkmkb_evrakno_seri FROM BAKIM_KABUL_HAREKETLERI WHERE bkmkb_depono=@p0 ORDER BY bkmkb_RECno DESC LIMIT 1", Tam(kullaniciVarsayilanDepoNo));
        }
    }
}
