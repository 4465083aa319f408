// Stand-in for the automation web service: writing one stock movement line (STOK_HAREKETLERI) with what hangs on it —
// the delivered quantity of the order line (SIPARISLER / DEPOLAR_ARASI_SIPARISLER), the tracking numbers (MBTEVRAKTAKIP),
// the serial (CIHAZ_HAREKETLERI) and the size line (BEDEN_HAREKETLERI). Save operations answer
// { sth_RECno, sth_satirno, message }, or { "-1", "-1", reason } when nothing was written.
using System;
using System.Globalization;
using static OtomasyonServisi.Veritabani;

namespace OtomasyonServisi
{
    public class Hareket
    {
        public string Seri = "", Belge = "", Plasiyer = "", Cari = "", Stok = "", Aciklama = "", Aciklama2 = "", Doviz = "", SorMerk = "";
        public string SipGuid = "", SsipGuid = "", Parti = "", SeriNo = "", TakipAna = "", TakipDetay = "", ProjeKodu = "", IsEmri = "";
        public string BedenKodu = "", BedenNo = "", NakliyeDeposu = "", NakliyeDurumu = "", ExIm = "";
        public int Sira, SatirNo = -1, BirimPntr = 1, GirisDepo, CikisDepo, AdresNo, Lot, DisTicaret, Tip, Cins, EvrakTip, NormalIade, FileId, DovizCinsi;
        public DateTime Tarih = DateTime.Today, BelgeTarih = DateTime.Today;
        public double Fiyat, Miktar, Miktar2, Tutar, Isk1, Isk2, Isk3, Isk4, Isk5, Isk6, VergiPntr, Vergi;
        public string Kullanici = "";

        static string Sayi(double d) { return d.ToString(CultureInfo.InvariantCulture); }

        /// <summary>Next line number of a document (its highest sth_satirno + 1, 0 for the first line).</summary>
        public static int SonrakiSatirNo(string seri, int sira, int tip, int cins, int evrakTip, int normalIade)
        {
            object v = Deger("SELECT MAX(sth_satirno) FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_evrakno_sira=@p1 AND sth_tip=@p2 AND sth_cins=@p3 AND sth_evraktip=@p4 AND sth_normal_iade=@p5",
                             seri ?? "", sira, tip, cins, evrakTip, normalIade);
            return v == null ? 0 : (int)SayiyaCevir(v) + 1;
        }

        public string[] Kaydet()
        {
            if (string.IsNullOrEmpty(Stok) || !Varmi("SELECT 1 FROM STOKLAR WHERE sto_kod=@p0", Stok))
                return new[] { "-1", "-1", "Stok kartı bulunamadı: " + Stok };
            if (Miktar == 0) return new[] { "-1", "-1", "Miktar sıfır olamaz." };
            if (SatirNo < 0) SatirNo = SonrakiSatirNo(Seri, Sira, Tip, Cins, EvrakTip, NormalIade);
            if (GirisDepo == 0) GirisDepo = CikisDepo;
            if (CikisDepo == 0) CikisDepo = GirisDepo;
            int dovizCinsi = DovizCinsi;
            int d; if (int.TryParse(Doviz, out d)) dovizCinsi = d;
            string guid = Yeni();
            int kullaniciNo = (int)SayiyaCevir(Deger("SELECT ID FROM MBTKULLANICILAR WHERE KULLANICIADI=@p0", Kullanici ?? ""));
            long rec = Ekle("STOK_HAREKETLERI", new[] {
                    "sth_Guid", "sth_evrakno_seri", "sth_evrakno_sira", "sth_tarih", "sth_belge_no", "sth_satirno", "sth_belge_tarih", "sth_plasiyer_kodu",
                    "sth_cari_kodu", "sth_stok_kod", "sth_b_fiyat", "sth_miktar", "sth_miktar2", "sth_birim_pntr", "sth_tutar", "sth_iskonto1", "sth_iskonto2", "sth_iskonto3",
                    "sth_iskonto4", "sth_iskonto5", "sth_iskonto6", "sth_vergi_pntr", "sth_vergi", "sth_aciklama", "sth_aciklama2", "sth_giris_depo_no", "sth_cikis_depo_no",
                    "sth_har_doviz_cinsi", "sth_stok_doviz_cinsi", "sth_stok_sormerk", "sth_adres_no", "sth_sip_uid", "sth_subesip_uid", "sth_parti_kodu", "sth_lot_no",
                    "sth_disticaret_turu", "sth_tip", "sth_cins", "sth_evraktip", "sth_normal_iade", "sth_fileid", "sth_proje_kodu", "sth_isemri_gider_kodu",
                    "sth_nakliyedeposu", "sth_nakliyedurumu", "sth_exim_kodu", "sth_kilitli", "sth_create_user", "sth_lastup_user", "sth_create_date", "sth_lastup_date" },
                new object[] {
                    guid, Seri ?? "", Sira, Tarih, Belge ?? "", SatirNo, BelgeTarih, Plasiyer ?? "",
                    Cari ?? "", Stok, Fiyat, Miktar, Miktar2, BirimPntr, Tutar, Isk1, Isk2, Isk3,
                    Isk4, Isk5, Isk6, VergiPntr, Vergi, Aciklama ?? "", Aciklama2 ?? "", GirisDepo, CikisDepo,
                    dovizCinsi, dovizCinsi, SorMerk ?? "", AdresNo, SipGuid ?? "", SsipGuid ?? "", Parti ?? "", Lot,
                    DisTicaret, Tip, Cins, EvrakTip, NormalIade, FileId, ProjeKodu ?? "", IsEmri ?? "",
                    NakliyeDeposu ?? "", NakliyeDurumu ?? "", ExIm ?? "", 0, kullaniciNo, kullaniciNo, DateTime.Now, DateTime.Now });
            if (rec < 0) return new[] { "-1", "-1", "Stok hareketi yazılamadı." };

            // the order line it delivers
            if (!string.IsNullOrEmpty(SipGuid) && SipGuid != Guid.Empty.ToString())
                Calistir("UPDATE SIPARISLER SET sip_teslim_miktar=IFNULL(sip_teslim_miktar,0)+@p1 WHERE sip_Guid=@p0", SipGuid, Miktar);
            if (!string.IsNullOrEmpty(SsipGuid) && SsipGuid != Guid.Empty.ToString())
                Calistir("UPDATE DEPOLAR_ARASI_SIPARISLER SET ssip_teslim_miktar=IFNULL(ssip_teslim_miktar,0)+@p1 WHERE ssip_Guid=@p0", SsipGuid, Miktar);
            // tracking numbers of the program
            if (!string.IsNullOrEmpty(TakipAna) || !string.IsNullOrEmpty(TakipDetay))
                Ekle("MBTEVRAKTAKIP", new[] { "MBTTAKIPNOANA", "MBTTAKIPNO", "MIKROSERI", "MIKROSIRA", "MIKROSGUID", "TABLOADI", "ZAMAN", "BAGLISATIRID" },
                     new object[] { TakipAna ?? "", TakipDetay ?? "", Seri ?? "", Sira.ToString(), guid, "STOK_HAREKETLERI", DateTime.Now, rec.ToString() });
            // serial
            if (!string.IsNullOrEmpty(SeriNo))
                Ekle("CIHAZ_HAREKETLERI", new[] { "ChHar_master_uid", "ChHar_StokKodu", "ChHar_SeriNo", "ChHar_tarih", "ChHar_evrakno" },
                     new object[] { guid, Stok, SeriNo, Tarih, (Seri ?? "") + "-" + Sira });
            // size line
            if (!string.IsNullOrEmpty(BedenNo))
                Ekle("BEDEN_HAREKETLERI", new[] { "BdnHar_Har_uid", "BdnHar_BedenNo", "BdnHar_HarGor", "BdnHar_TesMik", "BdnHar_Tipi" },
                     new object[] { guid, BedenNo, Miktar, 0, 11 });
            return new[] { rec.ToString(), SatirNo.ToString(), "Kayıt başarılı." };
        }

        public int[] KaydetSayisal()
        {
            var s = Kaydet();
            return new[] { int.Parse(s[0]), int.Parse(s[1]) };
        }
    }
}
