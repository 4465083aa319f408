// Stand-in for the automation web service (WSOtomasyon/WebService.asmx): documents — stock movement lines of dispatches,
// transfers (DAT), shipments and receipts (STOK_HAREKETLERI), their numbers, the address lines of the dynamic depot
// (MBTADRESYERLESIM), consignment, pro-forma, collections and e-dispatch details. Works on the SQLite file of the SQL
// Server stand-in.
using System;
using System.Data;
using System.Globalization;
using System.Web.Services;
using static OtomasyonServisi.Veritabani;

namespace OtomasyonServisi.WSOtomasyon
{
    public partial class WebService
    {
        /// <summary>The fields every StokHarKaydet* form shares.</summary>
        static Hareket OrtakHareket(string kullaniciAdi, string seri, int sira, DateTime tarih, string belgeno, int satirno, DateTime belgeTarih, string plasiyer, string cari, string stok,
                         double fiyat, double miktar, int birim, double tutar, double isk1, double isk2, double isk3, double isk4, double isk5, double isk6, double vergiPntr, double vergi,
                         string aciklama, string aciklama2)
        {
            return new Hareket
            {
                Kullanici = kullaniciAdi, Seri = seri, Sira = sira, Tarih = tarih, Belge = belgeno, SatirNo = satirno, BelgeTarih = belgeTarih, Plasiyer = plasiyer, Cari = cari,
                Stok = stok, Fiyat = fiyat, Miktar = miktar, BirimPntr = birim, Tutar = tutar, Isk1 = isk1, Isk2 = isk2, Isk3 = isk3, Isk4 = isk4, Isk5 = isk5, Isk6 = isk6,
                VergiPntr = vergiPntr, Vergi = vergi, Aciklama = aciklama, Aciklama2 = aciklama2
            };
        }

        static Hareket Tamamla(Hareket h, int giris, int cikis, string doviz, int dovizCinsi, string sormerk, int adresNo, string sipGuid, string ssipGuid, string parti, int lot,
                               int disTicaret, string seriNo, string takipAna, string takipDetay, int tip, int cins, int evrakTip, int normalIade, int fileId)
        {
            h.GirisDepo = giris; h.CikisDepo = cikis; h.Doviz = doviz; h.DovizCinsi = dovizCinsi; h.SorMerk = sormerk; h.AdresNo = adresNo; h.SipGuid = sipGuid; h.SsipGuid = ssipGuid;
            h.Parti = parti; h.Lot = lot; h.DisTicaret = disTicaret; h.SeriNo = seriNo; h.TakipAna = takipAna; h.TakipDetay = takipDetay;
            h.Tip = tip; h.Cins = cins; h.EvrakTip = evrakTip; h.NormalIade = normalIade; h.FileId = fileId;
            return h;
        }

        // ---------------------------------------------------------------- stock movement saves
        [WebMethod]
        public string[] StokHarKaydet(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, DateTime sth_tarih, string sth_belgeno, int sth_satirno, DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string bedenKodu, string bedennumarasi, double miktar, string isEmriNo)
        {
            var h = Tamamla(OrtakHareket(kullaniciAdi, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_belgeno, sth_satirno, sth_belge_tarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_b_fiyat, sth_miktar, sth_birim_pntr, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2),
                            sth_cikis_depo_no, sth_cikis_depo_no, sth_doviz_kodu, 0, sth_stok_sormerk, sth_adres_no, sip_Guid, "", sth_parti_kodu, sth_lot_no, sth_disticaret_turu, ChHar_SeriNo, MiroliaTakipNoAna, MiroliaTakipNoDetay, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_fileid);
            h.BedenKodu = bedenKodu; h.BedenNo = bedennumarasi; h.Miktar2 = miktar; h.IsEmri = isEmriNo;
            return h.Kaydet();
        }

        [WebMethod]
        public string[] StokHarKaydetIsEmriBaglantili(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, DateTime sth_tarih, string sth_belgeno, int sth_satirno, DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string bedenKodu, string bedenNumarasi, int bedenMiktari, string isEmriNo, string projeKoduSonucu)
        {
            var h = Tamamla(OrtakHareket(kullaniciAdi, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_belgeno, sth_satirno, sth_belge_tarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_b_fiyat, sth_miktar, sth_birim_pntr, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2),
                            sth_cikis_depo_no, sth_cikis_depo_no, sth_doviz_kodu, 0, sth_stok_sormerk, sth_adres_no, sip_Guid, "", sth_parti_kodu, sth_lot_no, sth_disticaret_turu, ChHar_SeriNo, MiroliaTakipNoAna, MiroliaTakipNoDetay, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_fileid);
            h.BedenKodu = bedenKodu; h.BedenNo = bedenNumarasi; h.IsEmri = isEmriNo; h.ProjeKodu = projeKoduSonucu;
            return h.Kaydet();
        }

        [WebMethod]
        public string[] StokHarKaydetIrsaliyeVeDAT(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, DateTime sth_tarih, string sth_belgeno, int sth_satirno, DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid)
        {
            return Tamamla(OrtakHareket(kullaniciAdi, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_belgeno, sth_satirno, sth_belge_tarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_b_fiyat, sth_miktar, sth_birim_pntr, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2),
                           sth_giris_depo_no, sth_cikis_depo_no, sth_doviz_kodu, sth_stok_doviz_cinsi, sth_stok_sormerk, sth_adres_no, sip_Guid, ssip_Guid, sth_parti_kodu, sth_lot_no, sth_disticaret_turu, ChHar_SeriNo, MiroliaTakipNoAna, MiroliaTakipNoDetay, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_fileid).Kaydet();
        }

        [WebMethod]
        public string[] StokHarKaydetIrsaliyeVeDATWithProject(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, DateTime sth_tarih, string sth_belgeno, int sth_satirno, DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string projeKodu, string gelenProjeKodu)
        {
            var h = Tamamla(OrtakHareket(kullaniciAdi, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_belgeno, sth_satirno, sth_belge_tarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_b_fiyat, sth_miktar, sth_birim_pntr, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2),
                            sth_giris_depo_no, sth_cikis_depo_no, sth_doviz_kodu, sth_stok_doviz_cinsi, sth_stok_sormerk, sth_adres_no, sip_Guid, ssip_Guid, sth_parti_kodu, sth_lot_no, sth_disticaret_turu, ChHar_SeriNo, MiroliaTakipNoAna, MiroliaTakipNoDetay, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_fileid);
            h.ProjeKodu = !string.IsNullOrEmpty(projeKodu) ? projeKodu : gelenProjeKodu;
            return h.Kaydet();
        }

        [WebMethod]
        public string[] StokHarKaydetIrsaliyeVeDATNakliye(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, DateTime sth_tarih, string sth_belgeno, int sth_satirno, DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, int islemSonundeGidecegiDepoNo, int nakliyeDurumu)
        {
            var h = Tamamla(OrtakHareket(kullaniciAdi, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_belgeno, sth_satirno, sth_belge_tarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_b_fiyat, sth_miktar, sth_birim_pntr, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2),
                            sth_giris_depo_no, sth_cikis_depo_no, sth_doviz_kodu, sth_stok_doviz_cinsi, sth_stok_sormerk, sth_adres_no, sip_Guid, ssip_Guid, sth_parti_kodu, sth_lot_no, sth_disticaret_turu, ChHar_SeriNo, MiroliaTakipNoAna, MiroliaTakipNoDetay, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_fileid);
            h.NakliyeDeposu = islemSonundeGidecegiDepoNo.ToString(); h.NakliyeDurumu = nakliyeDurumu.ToString();
            return h.Kaydet();
        }

        [WebMethod]
        public string[] StokHarKaydetIrsaliyeVeDATNakliyeV2(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, DateTime sth_tarih, string sth_belgeno, int sth_satirno, DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, int islemSonundeGidecegiDepoNo, int nakliyeDurumu, string bedenKodu, string bedenNumarasi, double miktar, string evrakTipi)
        {
            var h = Tamamla(OrtakHareket(kullaniciAdi, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_belgeno, sth_satirno, sth_belge_tarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_b_fiyat, sth_miktar, sth_birim_pntr, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2),
                            sth_giris_depo_no, sth_cikis_depo_no, sth_doviz_kodu, sth_stok_doviz_cinsi, sth_stok_sormerk, sth_adres_no, sip_Guid, ssip_Guid, sth_parti_kodu, sth_lot_no, sth_disticaret_turu, ChHar_SeriNo, MiroliaTakipNoAna, MiroliaTakipNoDetay, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_fileid);
            h.NakliyeDeposu = islemSonundeGidecegiDepoNo.ToString(); h.NakliyeDurumu = nakliyeDurumu.ToString(); h.BedenKodu = bedenKodu; h.BedenNo = bedenNumarasi; h.Miktar2 = miktar;
            return h.Kaydet();
        }

        /// <summary>E-commerce dispatch line: the movement line plus its address line (MBTADRESYERLESIM) in the dispatch's depot;
        /// depoNo is the address code the screen read (txtAdresKodu).</summary>
        [WebMethod]
        public string[] StokHarKaydetIrsaliyeVeDATEticaretV2(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, DateTime sth_tarih, string sth_belgeno, int sth_satirno, DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string bedenKodu, string cihaz_takip, double miktar, string depoNo, string kaynakBarkod, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int paketno, string terminalNo)
        {
            var h = Tamamla(OrtakHareket(kullaniciAdi, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_belgeno, sth_satirno, sth_belge_tarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_b_fiyat, sth_miktar, sth_birim_pntr, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2),
                            sth_giris_depo_no, sth_cikis_depo_no, sth_doviz_kodu, sth_stok_doviz_cinsi, sth_stok_sormerk, sth_adres_no, sip_Guid, ssip_Guid, sth_parti_kodu, sth_lot_no, sth_disticaret_turu, ChHar_SeriNo, MiroliaTakipNoAna, MiroliaTakipNoDetay, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_fileid);
            h.BedenKodu = bedenKodu; h.BedenNo = cihaz_takip; h.Miktar2 = miktar;
            var s = h.Kaydet();
            if (s[0] != "-1" && !string.IsNullOrEmpty(evrakTipi))
                AdresSatiriYaz(terminalNo, kullaniciAdi, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, DateTime.Now, DateTime.Now, sth_cikis_depo_no, sth_stok_kod, sth_parti_kodu, sth_lot_no, ChHar_SeriNo, sth_miktar,
                               s[1], s[0], depoNo, kaynakBarkod, MiroliaTakipNoAna, MiroliaTakipNoDetay, evrakTipi, girisCikisTipi, normalIade, islemDurumu, paketno.ToString(), "", bedenKodu, cihaz_takip, "", "", 0);
            return s;
        }

        [WebMethod]
        public string[] StokHarKaydet_DAT_V2(string kullaniciAdi, string sifre, string evrakSeri, int fisSiraneNo, DateTime evrakTarihi, string fisnofisno, int fisSatirNo, DateTime belgeTarihi, string plasiyerKodu, string cariKodu, string stokKodu, double birimFiyat, double satirMiktari, int sth_birim_pntr, double tutar, double iskonto1, double iskonto2, double iskonto3, double iskonto4, double iskonto5, double iskonto6, double vergiPntr, double vergi, string aciklama, string aciklama2, int islemYapilanDepoNo, int islemYapilanDepoNo2, string dovizKodu, string sormerk, int adresNo, string siparisGuid, string dip, int sip_Guid, int gelenDisTicaretTuru, string stokAdi, string miroliaTakipNoAna, string deger2, int tip, int cins, int gelenEvrakTip, int gelenNormalIade, int sth_fileid, string bedenKodu, string ixnodexBarkodu, double satirMiktari2)
        {
            var h = Tamamla(OrtakHareket(kullaniciAdi, evrakSeri, fisSiraneNo, evrakTarihi, fisnofisno, fisSatirNo, belgeTarihi, plasiyerKodu, cariKodu, stokKodu, birimFiyat, satirMiktari, sth_birim_pntr, tutar, iskonto1, iskonto2, iskonto3, iskonto4, iskonto5, iskonto6, vergiPntr, vergi, aciklama, aciklama2),
                            islemYapilanDepoNo2, islemYapilanDepoNo, dovizKodu, 0, sormerk, adresNo, siparisGuid, "", "", 0, gelenDisTicaretTuru, "", miroliaTakipNoAna, deger2, tip, cins, gelenEvrakTip, gelenNormalIade, sth_fileid);
            h.BedenKodu = bedenKodu; h.Miktar2 = satirMiktari2;
            return h.Kaydet();
        }

        /// <summary>Consignment dispatch line: written as a stock movement of the consignment document.</summary>
        [WebMethod]
        public string[] KonsinyeKaydetIrsaliyeVeDAT(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, DateTime sth_tarih, string sth_belgeno, int sth_satirno, DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid)
        {
            if (sth_satirno < 0) sth_satirno = KonsinyeEvrakSatirNo(kullaniciAdi, sifre, sth_evrakno_seri, sth_evrakno_sira, sth_tip, sth_cins, sth_evraktip, sth_normal_iade);
            long rec = Ekle("KONSINYE_HAREKETLERI", new[] { "kon_Guid", "kon_evrakno_seri", "kon_evrakno_sira", "kon_tarih", "kon_satirno", "kon_cari_kodu", "kon_stok_kod", "kon_miktar", "kon_tutar",
                                                             "kon_giris_depo_no", "kon_cikis_depo_no", "kons_parti_kodu", "kons_lot_no", "kon_tip", "kon_cins", "kon_evraktip", "kon_normal_iade", "kon_sip_uid", "kons_har_doviz_cinsi" },
                new object[] { Yeni(), sth_evrakno_seri ?? "", sth_evrakno_sira, sth_tarih, sth_satirno, sth_cari_kodu ?? "", sth_stok_kod ?? "", sth_miktar, sth_tutar,
                               sth_giris_depo_no, sth_cikis_depo_no, sth_parti_kodu ?? "", sth_lot_no, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sip_Guid ?? "", Tam(sth_doviz_kodu) });
            if (rec < 0) return new[] { "-1", "-1", "Konsinye hareketi yazılamadı." };
            if (!string.IsNullOrEmpty(sip_Guid)) Calistir("UPDATE SIPARISLER SET sip_teslim_miktar=IFNULL(sip_teslim_miktar,0)+@p1 WHERE sip_Guid=@p0", sip_Guid, sth_miktar);
            return new[] { rec.ToString(), sth_satirno.ToString(), "Kayıt başarılı." };
        }

        // ---------------------------------------------------------------- numbers
        [WebMethod]
        public int StokHarEvrakSatirNo(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade)
        {
            return Hareket.SonrakiSatirNo(sth_evrakno_seri, sth_evrakno_sira, sth_tip, sth_cins, sth_evraktip, sth_normal_iade);
        }

        [WebMethod]
        public int StokHarEvrakSatirNoAdresYerlesim(string kullaniciAdi, string sifre, string evrakSeri, int no, int gelen_sth_tip, int gelen_sth_cins, int gelenEvrakTip, int gelenNormalIade)
        {
            return Hareket.SonrakiSatirNo(evrakSeri, no, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip, gelenNormalIade);
        }

        [WebMethod]
        public int KonsinyeEvrakSatirNo(string kullaniciAdi, string sifre, string kon_evrakno_seri, int kon_evrakno_sira, int kon_tip, int kon_cins, int kon_evraktip, int kon_normal_iade)
        {
            object v = Deger("SELECT MAX(kon_satirno) FROM KONSINYE_HAREKETLERI WHERE kon_evrakno_seri=@p0 AND kon_evrakno_sira=@p1 AND kon_tip=@p2 AND kon_cins=@p3 AND kon_evraktip=@p4 AND kon_normal_iade=@p5",
                             kon_evrakno_seri ?? "", kon_evrakno_sira, kon_tip, kon_cins, kon_evraktip, kon_normal_iade);
            return v == null ? 0 : (int)SayiyaCevir(v) + 1;
        }

        /// <summary>Next free document number of a series for the movement kind (highest used + 1, 1 for an unused series): most
        /// callers put it straight into a new document (btnYeniFis_Click, a number used by another customer).</summary>
        [WebMethod]
        public int SonStokHarEvrakNo(string evrakSeri, int gelenCins, int gelenTip, int gelenEvrakTip, int islemYapilanDepoNo)
        {
            return EnBuyukStokHarEvrakNo(evrakSeri, gelenCins, gelenTip, gelenEvrakTip) + 1;
        }

        /// <summary>Highest document number used in a series for the movement kind; 0 when none.</summary>
        public static int EnBuyukStokHarEvrakNo(string evrakSeri, int gelenCins, int gelenTip, int gelenEvrakTip)
        {
            return Tamsayi("SELECT IFNULL(MAX(sth_evrakno_sira),0) FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_cins=@p1 AND sth_tip=@p2 AND sth_evraktip=@p3",
                           evrakSeri ?? "", gelenCins, gelenTip, gelenEvrakTip);
        }

        [WebMethod]
        public int SonStokHarEvrakNoAdresYerlesim(string evrakSeri, int gelenCins, int gelenTip, int gelenEvrakTip, int islemYapilanDepoNo)
        {
            return Math.Max(SonStokHarEvrakNo(evrakSeri, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo), SonEvrakNoAdresYerlesim(evrakSeri));
        }

        [WebMethod]
        public int SonStokHarEvrakNoDeposuz(string evrakSeri, int gelenCins, int gelenTip, int gelenEvrakTip)
        {
            return SonStokHarEvrakNo(evrakSeri, gelenCins, gelenTip, gelenEvrakTip, 0);
        }

        /// <summary>Series of the newest document of the movement kind in the depot; "" when none.</summary>
        [WebMethod]
        public string SonStokHarEvrakSeri(string islemYapilanDepoNo, int gelenCins, int gelenTip, int gelenEvrakTip)
        {
            return Metin("SELECT sth_evrakno_seri FROM STOK_HAREKETLERI WHERE sth_cins=@p0 AND sth_tip=@p1 AND sth_evraktip=@p2 AND (sth_cikis_depo_no=@p3 OR sth_giris_depo_no=@p3) ORDER BY sth_RECno DESC LIMIT 1",
                         gelenCins, gelenTip, gelenEvrakTip, Tam(islemYapilanDepoNo));
        }

        [WebMethod]
        public string SonStokHarEvrakSeriDeposuz(int gelenCins, int gelenTip, int gelenEvrakTip)
        {
            return Metin("SELECT sth_evrakno_seri FROM STOK_HAREKETLERI WHERE sth_cins=@p0 AND sth_tip=@p1 AND sth_evraktip=@p2 ORDER BY sth_RECno DESC LIMIT 1", gelenCins, gelenTip, gelenEvrakTip);
        }

        [WebMethod]
        public int SonIrsaliyeEvrakNo(string evrakSeri, int gelenTip, int gelenCins, int gelenNormalIade, int gelenEvrakTip)
        {
            return Tamsayi("SELECT IFNULL(MAX(sth_evrakno_sira),0)+1 FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_tip=@p1 AND sth_cins=@p2 AND sth_normal_iade=@p3 AND sth_evraktip=@p4",
                           evrakSeri ?? "", gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip);
        }

        [WebMethod]
        public int SonKonsinyeHarEvrakNo(string evrakSeri, int gelenCins, int gelenTip, int gelenEvrakTip, int islemYapilanDepoNo)
        {
            return Tamsayi("SELECT IFNULL(MAX(kon_evrakno_sira),0)+1 FROM KONSINYE_HAREKETLERI WHERE kon_evrakno_seri=@p0 AND kon_cins=@p1 AND kon_tip=@p2 AND kon_evraktip=@p3", evrakSeri ?? "", gelenCins, gelenTip, gelenEvrakTip);
        }

        [WebMethod]
        public string SonKonsinyeHarEvrakSeri(string islemYapilanDepoNo, int gelenCins, int gelenTip, int gelenEvrakTip)
        {
            return Metin("SELECT kon_evrakno_seri FROM KONSINYE_HAREKETLERI WHERE kon_cins=@p0 AND kon_tip=@p1 AND kon_evraktip=@p2 AND (kon_cikis_depo_no=@p3 OR kon_giris_depo_no=@p3) ORDER BY kon_RECno DESC LIMIT 1",
                         gelenCins, gelenTip, gelenEvrakTip, Tam(islemYapilanDepoNo));
        }

        [WebMethod]
        public int SonEvrakNoAdresYerlesim(string evrakSeri)
        {
            return Tamsayi("SELECT IFNULL(MAX(CAST(EVRAKSIRA AS INTEGER)),0)+1 FROM MBTADRESYERLESIM WHERE EVRAKSERI=@p0", evrakSeri ?? "");
        }

        /// <summary>Next line number (SIRANO) of an address document.</summary>
        [WebMethod]
        public int AdresYerlesimSatirNo(string sth_evrakno_seri, int sth_evrakno_sira)
        {
            return Tamsayi("SELECT IFNULL(MAX(SIRANO),0)+1 FROM MBTADRESYERLESIM WHERE EVRAKSERI=@p0 AND EVRAKSIRA=@p1", sth_evrakno_seri ?? "", sth_evrakno_sira.ToString());
        }

        [WebMethod]
        public bool StokHarEvrakNoKullanilmismiCariDisinda(string evrakSeri, string evrakSira, int gelenCins, int gelenTip, int gelenEvrakTip, string gelenMusteriKodu)
        {
            return Varmi("SELECT 1 FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_evrakno_sira=@p1 AND sth_cins=@p2 AND sth_tip=@p3 AND sth_evraktip=@p4 AND sth_cari_kodu<>@p5",
                         evrakSeri ?? "", Tam(evrakSira), gelenCins, gelenTip, gelenEvrakTip, gelenMusteriKodu ?? "");
        }

        /// <summary>Lines already read into a document (address lines of the document type and direction).</summary>
        [WebMethod]
        public int EvraktaOkutulanSatirSayisi(string evrakSeri, string evrakSira, string evrakTipi, string girisCikisTipi)
        {
            return Tamsayi("SELECT COUNT(*) FROM MBTADRESYERLESIM WHERE EVRAKSERI=@p0 AND EVRAKSIRA=@p1 AND EVRAKTIPI=@p2 AND GIRISCIKISTIPI=@p3", evrakSeri ?? "", evrakSira ?? "", evrakTipi ?? "", girisCikisTipi ?? "");
        }

        // ---------------------------------------------------------------- reading documents
        const string HareketKolonlari = "SELECT H.*,S.sto_isim,S.sto_detay_takip FROM STOK_HAREKETLERI H LEFT JOIN STOKLAR S ON S.sto_kod=H.sth_stok_kod ";

        /// <summary>Lines of a stock document with the order line each delivers (sip_* / ssip_*) and size lines.</summary>
        [WebMethod]
        public DataSet StokHarGetir(string evrakSeri, string evrakSira, string tipi, string cinsi, int gelenEvrakTip, int gelenNormalIade)
        {
            return Kume("SELECT H.*,S.sto_isim,S.sto_detay_takip,P.sip_RECno,P.sip_belgeno,P.sip_cari_sormerk,P.sip_stok_kod,P.sip_depono,P.sip_doviz_cinsi,P.sip_miktar," +
                        "D.ssip_RECno,D.ssip_stok_kod,D.ssip_girdepo,D.ssip_cikdepo,D.ssip_miktar,D.ssip_satirno,D.ssip_teslim_miktar,E.sthek_Guid " +
                        "FROM STOK_HAREKETLERI H LEFT JOIN STOKLAR S ON S.sto_kod=H.sth_stok_kod LEFT JOIN SIPARISLER P ON P.sip_Guid=H.sth_sip_uid " +
                        "LEFT JOIN DEPOLAR_ARASI_SIPARISLER D ON D.ssip_Guid=H.sth_subesip_uid LEFT JOIN STOK_HAREKETLERI_EK E ON E.sthek_related_uid=H.sth_Guid " +
                        "WHERE H.sth_evrakno_seri=@p0 AND H.sth_evrakno_sira=@p1 AND H.sth_tip=@p2 AND H.sth_cins=@p3 AND H.sth_evraktip=@p4 AND H.sth_normal_iade=@p5 ORDER BY H.sth_satirno",
                        "STOK_HAREKETLERI", evrakSeri ?? "", Tam(evrakSira), Tam(tipi), Tam(cinsi), gelenEvrakTip, gelenNormalIade);
        }

        /// <summary>Lines of a stock transfer (virman) document: cins 6 (virman), any direction.</summary>
        [WebMethod]
        public DataSet StokHarGetirVirman(string evrakSeri, string evrakSira)
        {
            return Kume(HareketKolonlari + "WHERE H.sth_evrakno_seri=@p0 AND H.sth_evrakno_sira=@p1 AND H.sth_cins=6 ORDER BY H.sth_satirno", "STOK_HAREKETLERI", evrakSeri ?? "", Tam(evrakSira));
        }

        [WebMethod]
        public DataSet IrsaliyeGetir(string evrakSeri, string evrakSira, int sth_tip, int sth_cins, int sth_normal_iade, int sth_evrakTip)
        {
            return Kume(HareketKolonlari + "WHERE H.sth_evrakno_seri=@p0 AND H.sth_evrakno_sira=@p1 AND H.sth_tip=@p2 AND H.sth_cins=@p3 AND H.sth_normal_iade=@p4 AND H.sth_evraktip=@p5 ORDER BY H.sth_satirno",
                        "STOK_HAREKETLERI", evrakSeri ?? "", Tam(evrakSira), sth_tip, sth_cins, sth_normal_iade, sth_evrakTip);
        }

        /// <summary>Dispatch headers (one row per document) of a depot and customer between two dates.</summary>
        [WebMethod]
        public DataSet IrsaliyeGetirMasterBilgi(string islemYapilanDepoNo, string musteriKodu, int tip, int cins, int evrakTipi, int evrakBlokeEdilmis, DateTime baslangicTarihi, DateTime bitisTarihi)
        {
            return Kume("SELECT H.sth_evrakno_seri,H.sth_evrakno_sira,MIN(H.sth_tarih) AS sth_tarih,H.sth_cari_kodu,C.cari_unvan1,H.sth_tip,H.sth_cins,H.sth_normal_iade,H.sth_evraktip," +
                        "MAX(H.sth_disticaret_turu) AS sth_disticaret_turu,MAX(H.sth_exim_kodu) AS sth_exim_kodu,MAX(H.sth_proje_kodu) AS sth_proje_kodu,MAX(H.sth_kilitli) AS sth_kilitli " +
                        "FROM STOK_HAREKETLERI H LEFT JOIN CARI_HESAPLAR C ON C.cari_kod=H.sth_cari_kodu WHERE (H.sth_cikis_depo_no=@p0 OR H.sth_giris_depo_no=@p0) AND (@p1='' OR H.sth_cari_kodu=@p1) " +
                        "AND H.sth_tip=@p2 AND H.sth_cins=@p3 AND H.sth_evraktip=@p4 AND H.sth_tarih>=@p5 AND H.sth_tarih<@p6 " +
                        "GROUP BY H.sth_evrakno_seri,H.sth_evrakno_sira,H.sth_cari_kodu,C.cari_unvan1,H.sth_tip,H.sth_cins,H.sth_normal_iade,H.sth_evraktip " +
                        "HAVING (@p7=0 OR MAX(H.sth_kilitli)=0) ORDER BY H.sth_evrakno_seri,H.sth_evrakno_sira", "STOK_HAREKETLERI",
                        Tam(islemYapilanDepoNo), musteriKodu ?? "", tip, cins, evrakTipi, Gun(baslangicTarihi), Gun(bitisTarihi.Date.AddDays(1)), evrakBlokeEdilmis);
        }

        /// <summary>The order series a dispatch delivers (the first line with an order link).</summary>
        [WebMethod]
        public string IrsaliyeninSiparisSerisi(string evrakSeri, string evrakSira, string kullaniciVarsayilanDepoNo)
        {
            return Metin("SELECT P.sip_evrakno_seri FROM STOK_HAREKETLERI H,SIPARISLER P WHERE P.sip_Guid=H.sth_sip_uid AND H.sth_evrakno_seri=@p0 AND H.sth_evrakno_sira=@p1 LIMIT 1", evrakSeri ?? "", Tam(evrakSira));
        }

        [WebMethod]
        public string IrsaliyeninSiparisSirasi(string evrakSeri, string evrakSira, string kullaniciVarsayilanDepoNo)
        {
            return Metin("SELECT P.sip_evrakno_sira FROM STOK_HAREKETLERI H,SIPARISLER P WHERE P.sip_Guid=H.sth_sip_uid AND H.sth_evrakno_seri=@p0 AND H.sth_evrakno_sira=@p1 LIMIT 1", evrakSeri ?? "", Tam(evrakSira));
        }

        /// <summary>{ entry depot, exit depot, transport depot } of a transport transfer document.</summary>
        [WebMethod]
        public string[] DepolarArasiNakliyeDepolari(string evrakSeri, string evrakSira)
        {
            var t = TabloOku("SELECT sth_giris_depo_no,sth_cikis_depo_no,sth_nakliyedeposu FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_evrakno_sira=@p1 AND sth_cins=6 ORDER BY sth_satirno LIMIT 1", "N", evrakSeri ?? "", Tam(evrakSira));
            return t.Rows.Count > 0 ? new[] { t.Rows[0][0].ToString(), t.Rows[0][1].ToString(), t.Rows[0][2].ToString() } : new[] { "", "", "" };
        }

        /// <summary>Transport transfers still in the transit depot (their entry depot until accepted, nakliye durumu 0) from an exit depot within the last days.</summary>
        [WebMethod]
        public DataSet DepolarArasiNakliyeGetirMasterBilgi(string islemYapilanDepoNo, string islemYapilanCikisDepoNo, string gun)
        {
            return Kume("SELECT sth_evrakno_seri AS ssip_evrakno_seri,sth_evrakno_sira AS ssip_evrakno_sira,MIN(sth_tarih) AS ssip_teslim_tarih FROM STOK_HAREKETLERI " +
                        "WHERE sth_cins=6 AND sth_giris_depo_no=@p0 AND (@p1='' OR sth_cikis_depo_no=@p1) AND IFNULL(sth_nakliyedurumu,'0') IN ('','0') AND sth_tarih>=@p2 " +
                        "GROUP BY sth_evrakno_seri,sth_evrakno_sira ORDER BY sth_evrakno_seri,sth_evrakno_sira", "NAKLIYELER",
                        islemYapilanDepoNo ?? "", islemYapilanCikisDepoNo ?? "", Gun(DateTime.Today.AddDays(-Math.Abs(Tam(gun) == 0 ? 30 : Tam(gun)))));
        }

        [WebMethod]
        public DataSet DepolarArasiNakliyeGetirMasterBilgiFisno(string islemYapilanDepoNo, string islemYapilanCikisDepoNo, string evrakSeri, string evrakSira)
        {
            return Kume("SELECT sth_evrakno_seri AS ssip_evrakno_seri,sth_evrakno_sira AS ssip_evrakno_sira,MIN(sth_tarih) AS ssip_teslim_tarih FROM STOK_HAREKETLERI " +
                        "WHERE sth_cins=6 AND sth_giris_depo_no=@p0 AND (@p1='' OR sth_cikis_depo_no=@p1) AND sth_evrakno_seri=@p2 AND sth_evrakno_sira=@p3 " +
                        "GROUP BY sth_evrakno_seri,sth_evrakno_sira", "NAKLIYELER", islemYapilanDepoNo ?? "", islemYapilanCikisDepoNo ?? "", evrakSeri ?? "", Tam(evrakSira));
        }

        // ---------------------------------------------------------------- changing lines
        /// <summary>Sets the quantity of a movement line (0 or less deletes it) and corrects the delivered quantity of its order line.</summary>
        [WebMethod]
        public bool StokHarSilGuncelle(string sthRECno, double gelenMiktar)
        {
            var t = TabloOku("SELECT sth_miktar,sth_sip_uid,sth_subesip_uid FROM STOK_HAREKETLERI WHERE sth_RECno=@p0", "H", Tam(sthRECno));
            if (t.Rows.Count == 0) return false;
            double eski = SayiyaCevir(t.Rows[0][0]);
            string sip = t.Rows[0][1].ToString(), ssip = t.Rows[0][2].ToString();
            double yeni = gelenMiktar > 0 ? gelenMiktar : 0;
            int n = yeni > 0 ? Calistir("UPDATE STOK_HAREKETLERI SET sth_miktar=@p1,sth_tutar=CASE WHEN sth_miktar<>0 THEN sth_tutar*@p1/sth_miktar ELSE 0 END,sth_lastup_date=@p2 WHERE sth_RECno=@p0", Tam(sthRECno), yeni, DateTime.Now)
                             : Calistir("DELETE FROM STOK_HAREKETLERI WHERE sth_RECno=@p0", Tam(sthRECno));
            if (n <= 0) return false;
            if (sip != "") Calistir("UPDATE SIPARISLER SET sip_teslim_miktar=IFNULL(sip_teslim_miktar,0)+@p1 WHERE sip_Guid=@p0", sip, yeni - eski);
            if (ssip != "") Calistir("UPDATE DEPOLAR_ARASI_SIPARISLER SET ssip_teslim_miktar=IFNULL(ssip_teslim_miktar,0)+@p1 WHERE ssip_Guid=@p0", ssip, yeni - eski);
            return true;
        }

        [WebMethod]
        public bool StokHarSilGuncelleBedenMiktari(string secilenSHID, double secilenMiktar, string secilenBedenNumarasi)
        {
            string guid = Metin("SELECT sth_Guid FROM STOK_HAREKETLERI WHERE sth_RECno=@p0", Tam(secilenSHID));
            if (guid == "") return false;
            double eski = Sayi("SELECT IFNULL(SUM(BdnHar_HarGor),0) FROM BEDEN_HAREKETLERI WHERE BdnHar_Har_uid=@p0 AND BdnHar_BedenNo=@p1", guid, secilenBedenNumarasi ?? "");
            Calistir("DELETE FROM BEDEN_HAREKETLERI WHERE BdnHar_Har_uid=@p0 AND BdnHar_BedenNo=@p1", guid, secilenBedenNumarasi ?? "");
            double toplam = Sayi("SELECT sth_miktar FROM STOK_HAREKETLERI WHERE sth_RECno=@p0", Tam(secilenSHID));
            return StokHarSilGuncelle(secilenSHID, toplam - eski);
        }

        /// <summary>Sets the movement line's quantity to the total of its size lines.</summary>
        [WebMethod]
        public bool BedenStokHareketMiktarGuncelle(string stokHareketId, string evrakSeri, string isletmeNo, string stokKodu, string cihaz_takip, string evrakTipi)
        {
            return BedenToplaminiYaz(stokHareketId);
        }

        [WebMethod]
        public bool BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliye(string stokHareketId, string evrakSeri, string evrakSira, string stokKodu, string bedenNumarasi, string evrakTipi)
        {
            return BedenToplaminiYaz(stokHareketId);
        }

        static bool BedenToplaminiYaz(string stokHareketId)
        {
            string guid = Metin("SELECT sth_Guid FROM STOK_HAREKETLERI WHERE sth_RECno=@p0 OR sth_Guid=@p1", Tam(stokHareketId), stokHareketId ?? "");
            if (guid == "") return false;
            double toplam = Sayi("SELECT IFNULL(SUM(BdnHar_HarGor),0) FROM BEDEN_HAREKETLERI WHERE BdnHar_Har_uid=@p0", guid);
            return Calistir("UPDATE STOK_HAREKETLERI SET sth_miktar=@p1 WHERE sth_Guid=@p0", guid, toplam) > 0;
        }

        /// <summary>Adds the delivered size quantity to the order's size line.</summary>
        [WebMethod]
        public bool BedenSiparisTeslimMiktarGuncelle(string stokHareketId, string lThar_uid, string cihaz_takip)
        {
            string guid = Metin("SELECT sth_Guid FROM STOK_HAREKETLERI WHERE sth_RECno=@p0 OR sth_Guid=@p1", Tam(stokHareketId), stokHareketId ?? "");
            double m = Sayi("SELECT IFNULL(SUM(BdnHar_HarGor),0) FROM BEDEN_HAREKETLERI WHERE BdnHar_Har_uid=@p0 AND BdnHar_BedenNo=@p1", guid, cihaz_takip ?? "");
            return Calistir("UPDATE BEDEN_HAREKETLERI SET BdnHar_TesMik=IFNULL(BdnHar_TesMik,0)+@p2 WHERE BdnHar_Har_uid=@p0 AND BdnHar_BedenNo=@p1", lThar_uid ?? "", cihaz_takip ?? "", m) > 0;
        }

        /// <summary>Takes a unique label back out of a document: deletes its address line(s) of that document.</summary>
        [WebMethod]
        public bool BarkodTekSil(string barkod, string evrakTipi, string evrakSeri, string evrakSira, string girisCikisTipi, int islemYapilanDepoNo, int gelenTip, int gelenCins, int gelenEvrakTip)
        {
            return Calistir("DELETE FROM MBTADRESYERLESIM WHERE BARKODTEK=@p0 AND EVRAKTIPI=@p1 AND EVRAKSERI=@p2 AND EVRAKSIRA=@p3 AND GIRISCIKISTIPI=@p4 AND DEPONO=@p5",
                            Kes(barkod), evrakTipi ?? "", evrakSeri ?? "", evrakSira ?? "", girisCikisTipi ?? "", islemYapilanDepoNo) > 0;
        }

        [WebMethod]
        public bool UniqueEtiketEvraktaDahaOnceOkutulmusmu(string uniqueEtiketBarkodu, string evrakSeri, string evrakSira, string evrakTipi, string girisCikisTipi, string islemYapilanDepoNo, string adresKodu)
        {
            return Varmi("SELECT 1 FROM MBTADRESYERLESIM WHERE BARKODTEK=@p0 AND EVRAKSERI=@p1 AND EVRAKSIRA=@p2 AND EVRAKTIPI=@p3 AND GIRISCIKISTIPI=@p4 AND DEPONO=@p5",
                         Kes(uniqueEtiketBarkodu), evrakSeri ?? "", evrakSira ?? "", evrakTipi ?? "", girisCikisTipi ?? "", islemYapilanDepoNo ?? "");
        }

        // ---------------------------------------------------------------- dynamic depot address lines (MBTADRESYERLESIM)
        static bool AdresSatiriYaz(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, DateTime evrakTarihi, DateTime kayitTarihi, DateTime guncellemeTarihi, int depoNo,
                                   string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod,
                                   string takipNoAna, string takipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, string koliNo, string uniqueEtiketBarkodu,
                                   string bedenKodu, string bedenNumarasi, string projeKodu, string rampaKodu, int paletNo)
        {
            if (string.IsNullOrEmpty(stokKodu)) return false;
            int sira = Tam(satirSiraNo);
            if (sira <= 0) sira = Tamsayi("SELECT IFNULL(MAX(SIRANO),0)+1 FROM MBTADRESYERLESIM WHERE EVRAKSERI=@p0 AND EVRAKSIRA=@p1 AND EVRAKTIPI=@p2", evrakSeri ?? "", evrakSira.ToString(), evrakTipi ?? "");
            return Ekle("MBTADRESYERLESIM", new[] { "TERMINALNO", "KULLANICIADI", "EVRAKSERI", "EVRAKSIRA", "TARIH", "KAYITZAMANI", "GUNCELLEMEZAMANI", "DEPONO", "STOKKODU", "STOKADI", "PARTIKODU", "LOTNO",
                                                    "SERINUMARASI", "MIKTAR", "SIRANO", "BAGLISATIRID", "ADRESKODU", "OKUTULANBARKOD", "TAKIPNOANA", "TAKIPNO", "EVRAKTIPI", "GIRISCIKISTIPI", "NORMALIADE",
                                                    "KOLINO", "AKTIF", "ONAY", "BARKODTEK", "BEDENKODU", "BEDENNUMARASI", "PROJEKODU", "RAMPAKODU", "PALETNO", "ISLEMDURUMU" },
                new object[] { terminalNo ?? "", kullaniciAdi ?? "", evrakSeri ?? "", evrakSira.ToString(), evrakTarihi, Tarih(kayitTarihi), Tarih(guncellemeTarihi), depoNo, stokKodu,
                               Metin("SELECT sto_isim FROM STOKLAR WHERE sto_kod=@p0", stokKodu), partiKodu ?? "", lotNo.ToString(), seriNo ?? "", miktar, sira, bagliSatirId ?? "", adresKodu ?? "",
                               barkod ?? "", takipNoAna ?? "", takipNo ?? "", evrakTipi ?? "", girisCikisTipi ?? "", normalIade ?? "", koliNo ?? "", 1, 0, uniqueEtiketBarkodu ?? "",
                               bedenKodu ?? "", bedenNumarasi ?? "", projeKodu ?? "", rampaKodu ?? "", paletNo, islemDurumu }) > 0;
        }

        [WebMethod]
        public bool AdresYerlesimKaydet(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, DateTime evrakTarihi, DateTime kayitTarihi, DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string uniqueEtiketBarkodu)
        {
            return AdresSatiriYaz(terminalNo, kullaniciAdi, evrakSeri, evrakSira, evrakTarihi, kayitTarihi, guncellemeTarihi, depoNo, stokKodu, partiKodu, lotNo, seriNo, miktar, satirSiraNo, bagliSatirId, adresKodu, barkod, miroliaTakipNoAna, miroliaTakipNo, evrakTipi, girisCikisTipi, normalIade, islemDurumu, koliNo.ToString(), uniqueEtiketBarkodu, "", "", "", "", 0);
        }

        [WebMethod]
        public bool AdresYerlesimKaydetEticaret(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, DateTime evrakTarihi, DateTime kayitTarihi, DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string bedenKodu, string bedenNumarasi, string modelKodu)
        {
            return AdresSatiriYaz(terminalNo, kullaniciAdi, evrakSeri, evrakSira, evrakTarihi, kayitTarihi, guncellemeTarihi, depoNo, stokKodu, partiKodu, lotNo, seriNo, miktar, satirSiraNo, bagliSatirId, adresKodu, barkod, miroliaTakipNoAna, miroliaTakipNo, evrakTipi, girisCikisTipi, normalIade, islemDurumu, koliNo.ToString(), "", bedenKodu, bedenNumarasi, "", "", 0);
        }

        [WebMethod]
        public bool AdresYerlesimKaydetKolili(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, DateTime evrakTarihi, DateTime kayitTarihi, DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string uniqueEtiketBarkodu, string siparisEvrakNo)
        {
            return AdresSatiriYaz(terminalNo, kullaniciAdi, evrakSeri, evrakSira, evrakTarihi, kayitTarihi, guncellemeTarihi, depoNo, stokKodu, partiKodu, lotNo, seriNo, miktar, satirSiraNo, bagliSatirId, adresKodu, barkod, miroliaTakipNoAna, string.IsNullOrEmpty(siparisEvrakNo) ? miroliaTakipNo : siparisEvrakNo, evrakTipi, girisCikisTipi, normalIade, islemDurumu, koliNo.ToString(), uniqueEtiketBarkodu, "", "", "", "", 0);
        }

        [WebMethod]
        public bool AdresYerlesimKaydetSiparisToplama(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, DateTime evrakTarihi, DateTime kayitTarihi, DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string uniqueEtiketBarkodu, string rampaNo, string gelenProjeKodu, string siparisEvrakNo)
        {
            return AdresSatiriYaz(terminalNo, kullaniciAdi, evrakSeri, evrakSira, evrakTarihi, kayitTarihi, guncellemeTarihi, depoNo, stokKodu, partiKodu, lotNo, seriNo, miktar, satirSiraNo, bagliSatirId, adresKodu, barkod, miroliaTakipNoAna, string.IsNullOrEmpty(siparisEvrakNo) ? miroliaTakipNo : siparisEvrakNo, evrakTipi, girisCikisTipi, normalIade, islemDurumu, koliNo.ToString(), uniqueEtiketBarkodu, "", "", gelenProjeKodu, rampaNo, 0);
        }

        [WebMethod]
        public bool AdresYerlesimKaydetWithProject(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, DateTime evrakTarihi, DateTime kayitTarihi, DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string uniqueEtiketBarkodu, string projeKoduSonucu)
        {
            return AdresSatiriYaz(terminalNo, kullaniciAdi, evrakSeri, evrakSira, evrakTarihi, kayitTarihi, guncellemeTarihi, depoNo, stokKodu, partiKodu, lotNo, seriNo, miktar, satirSiraNo, bagliSatirId, adresKodu, barkod, miroliaTakipNoAna, miroliaTakipNo, evrakTipi, girisCikisTipi, normalIade, islemDurumu, koliNo.ToString(), uniqueEtiketBarkodu, "", "", projeKoduSonucu, "", 0);
        }

        [WebMethod]
        public bool AdresYerlesimKaydetWithProjectKolili(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, DateTime evrakTarihi, DateTime kayitTarihi, DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string uniqueEtiketBarkodu, string uretimid, string siparisEvrakNo)
        {
            return AdresSatiriYaz(terminalNo, kullaniciAdi, evrakSeri, evrakSira, evrakTarihi, kayitTarihi, guncellemeTarihi, depoNo, stokKodu, partiKodu, lotNo, seriNo, miktar, satirSiraNo, bagliSatirId, adresKodu, barkod, miroliaTakipNoAna, string.IsNullOrEmpty(siparisEvrakNo) ? miroliaTakipNo : siparisEvrakNo, evrakTipi, girisCikisTipi, normalIade, islemDurumu, koliNo.ToString(), uniqueEtiketBarkodu, "", "", uretimid, "", 0);
        }

        /// <summary>Offline e-commerce shipment: the movement line of the dispatch, then its address line.</summary>
        [WebMethod]
        public bool AdresYerlesimKaydetEticaretOffline(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, DateTime evrakTarihi, DateTime kayitTarihi, DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string uniqueEtiketBarkodu, string bedenNo, string modelKodu, string belgeNo, string evrakSeri2, int no, DateTime evrakTarihi2, int umGTIPLisansTutar, DateTime evrakTarihi3, string plasiyer_kodu35, string cari_kodu33, string stok_kodu, double dovizliFiyat, double miktar2, int birimPntr, double dovizliTutar, double iskonto1, double iskonto2, double iskonto3, double iskonto4, double iskonto5, double iskonto6, int stokVergi, double kdvliTutar, string irsaliyeNumarasi, string irsaliyeSeri, int islemYapilanDepoNo, int islemYapilanDepoNo2, string tmpdoviz, int doncins, string sorumlulukMerkezi, int siparisTipi, string sipGuid, string dvz3, int ek_yeri, int gelenDisTicaretTuru, string altGrup3, string miroliaTakipNoAna2, string siparisUID, int siparisBilgisi, int gelen_sth_cins, int gelenEvrakTip, int gelenNormalIade, int fileId, string aciklama)
        {
            var h = Tamamla(OrtakHareket(kullaniciAdi, evrakSeri2, no, evrakTarihi2, belgeNo, -1, evrakTarihi3, plasiyer_kodu35, cari_kodu33, string.IsNullOrEmpty(stok_kodu) ? stokKodu : stok_kodu, dovizliFiyat, miktar2, birimPntr, dovizliTutar,
                              iskonto1, iskonto2, iskonto3, iskonto4, iskonto5, iskonto6, stokVergi, kdvliTutar - dovizliTutar, aciklama, ""),
                            islemYapilanDepoNo2, islemYapilanDepoNo, tmpdoviz, 0, sorumlulukMerkezi, ek_yeri, string.IsNullOrEmpty(sipGuid) ? siparisUID : sipGuid, "", partiKodu, lotNo, gelenDisTicaretTuru, seriNo,
                            miroliaTakipNoAna, miroliaTakipNo, 1, gelen_sth_cins, gelenEvrakTip, gelenNormalIade, fileId);
            h.BedenNo = bedenNo;
            var s = h.Kaydet();
            if (s[0] == "-1") return false;
            return AdresSatiriYaz(terminalNo, kullaniciAdi, evrakSeri, evrakSira, evrakTarihi, kayitTarihi, guncellemeTarihi, depoNo, stokKodu, partiKodu, lotNo, seriNo, miktar, s[1], s[0], adresKodu, barkod, miroliaTakipNoAna, miroliaTakipNo, evrakTipi, girisCikisTipi, normalIade, islemDurumu, koliNo.ToString(), uniqueEtiketBarkodu, modelKodu, bedenNo, "", "", 0);
        }

        /// <summary>Lines of an address document (moves between addresses, picking) with the stock name.</summary>
        static DataSet AdresEvragi(string evrakSeri, string evrakSira, string ekKosul)
        {
            return Kume("SELECT A.*,S.sto_isim,D.dep_no,D.dep_adi FROM MBTADRESYERLESIM A LEFT JOIN STOKLAR S ON S.sto_kod=A.STOKKODU LEFT JOIN DEPOLAR D ON D.dep_no=A.DEPONO WHERE A.EVRAKSERI=@p0 AND A.EVRAKSIRA=@p1 " + ekKosul + " ORDER BY A.SIRANO,A.ID",
                        "MBTADRESYERLESIM", evrakSeri ?? "", evrakSira ?? "");
        }

        [WebMethod] public DataSet AdresYerDegistirmeGetir(string evrakSeri, string evrakSira) { return AdresEvragi(evrakSeri, evrakSira, ""); }
        /// <summary>What order picking put on the picking area of the order: its SIPARISTOPLAMA entry rows at address SHA.</summary>
        [WebMethod] public DataSet AdresYerDegistirmeGetirSHA(string evrakSeri, string evrakSira) { return AdresEvragi(evrakSeri, evrakSira, "AND A.EVRAKTIPI='SIPARISTOPLAMA' AND A.GIRISCIKISTIPI='G' AND A.ADRESKODU='SHA'"); }
        [WebMethod] public DataSet AdresYerDegistirmeGetirUretim(string evrakSeri, string evrakSira) { return AdresEvragi(evrakSeri, evrakSira, ""); }

        /// <summary>Address lines of a document of one type and direction (FISNO = series).</summary>
        [WebMethod]
        public DataSet StokDinamikDepoEvrakDetay(string FISNO, string evrakSira, string evrakTipi, string normalIade, string girisCikisTipi)
        {
            return Kume("SELECT A.*,IFNULL(S.sto_isim,A.STOKADI) AS STOKADI FROM MBTADRESYERLESIM A LEFT JOIN STOKLAR S ON S.sto_kod=A.STOKKODU " +
                        "WHERE A.EVRAKSERI=@p0 AND A.EVRAKSIRA=@p1 AND A.EVRAKTIPI=@p2 AND (@p3='' OR A.NORMALIADE=@p3) AND A.GIRISCIKISTIPI=@p4 ORDER BY A.SIRANO,A.ID",
                        "MBTADRESYERLESIM", FISNO ?? "", evrakSira ?? "", evrakTipi ?? "", normalIade ?? "", girisCikisTipi ?? "");
        }

        [WebMethod]
        public DataSet StokDinamikDepoEvrakDetaySatirBazli(string evrakSeri, string evrakSira, string evrakTipi, string normalIade, string girisCikisTipi, string stokKodu)
        {
            return Kume("SELECT A.*,IFNULL(S.sto_isim,A.STOKADI) AS STOKADI FROM MBTADRESYERLESIM A LEFT JOIN STOKLAR S ON S.sto_kod=A.STOKKODU " +
                        "WHERE A.EVRAKSERI=@p0 AND A.EVRAKSIRA=@p1 AND A.EVRAKTIPI=@p2 AND (@p3='' OR A.NORMALIADE=@p3) AND A.GIRISCIKISTIPI=@p4 AND A.STOKKODU=@p5 ORDER BY A.SIRANO,A.ID",
                        "MBTADRESYERLESIM", evrakSeri ?? "", evrakSira ?? "", evrakTipi ?? "", normalIade ?? "", girisCikisTipi ?? "", stokKodu ?? "");
        }

        // ---------------------------------------------------------------- consignment, pro-forma
        [WebMethod]
        public DataSet KonsinyeHarGetir(string evrakSeri, string evrakSira, string tipi, string cinsi, int gelenEvrakTip, int gelenNormalIade)
        {
            return Kume("SELECT K.*,S.sto_isim,P.sip_RECno,P.sip_cari_sormerk,K.kon_sip_uid AS kon_sip_recid_recno FROM KONSINYE_HAREKETLERI K LEFT JOIN STOKLAR S ON S.sto_kod=K.kon_stok_kod " +
                        "LEFT JOIN SIPARISLER P ON P.sip_Guid=K.kon_sip_uid WHERE K.kon_evrakno_seri=@p0 AND K.kon_evrakno_sira=@p1 AND K.kon_tip=@p2 AND K.kon_cins=@p3 AND K.kon_evraktip=@p4 AND K.kon_normal_iade=@p5 ORDER BY K.kon_satirno",
                        "KONSINYE_HAREKETLERI", evrakSeri ?? "", Tam(evrakSira), Tam(tipi), Tam(cinsi), gelenEvrakTip, gelenNormalIade);
        }

        [WebMethod]
        public string[] ProformaSiparisKaydet(string kullaniciAdi, string sifre, string evrakSeri, int evrakNo, DateTime evrakTarihi, string stokKodu, string musteriKodu, double miktar, int islemYapilanDepoNo, string sorumlulukMerkezi, int tip, int cins)
        {
            if (!StokKartiVarmi(stokKodu)) return new[] { "-1", "-1", "Stok kartı bulunamadı." };
            int satir = Tamsayi("SELECT IFNULL(MAX(pro_satirno)+1,0) FROM PROFORMA_SIPARISLER WHERE pro_evrakno_seri=@p0 AND pro_evrakno_sira=@p1 AND pro_tipi=@p2", evrakSeri ?? "", evrakNo, tip);
            double fiyat = fn_StokSatisFiyati(stokKodu, 1, islemYapilanDepoNo);
            long rec = Ekle("PROFORMA_SIPARISLER", new[] { "pro_Guid", "pro_evrakno_seri", "pro_evrakno_sira", "pro_tarihi", "pro_satirno", "pro_stokkodu", "pro_mustkodu", "pro_miktar", "pro_depono", "pro_sormerkezi", "pro_tipi", "pro_cinsi", "pro_bfiyati", "pro_kilitli" },
                new object[] { Yeni(), evrakSeri ?? "", evrakNo, evrakTarihi, satir, stokKodu, musteriKodu ?? "", miktar, islemYapilanDepoNo, sorumlulukMerkezi ?? "", tip, cins, fiyat, 0 });
            return rec < 0 ? new[] { "-1", "-1", "Proforma yazılamadı." } : new[] { rec.ToString(), satir.ToString(), "Kayıt başarılı." };
        }

        [WebMethod]
        public DataSet ProformaSiparisGetir(string evrakSeri, string evrakSira, string tipi, string cinsi)
        {
            return Kume("SELECT P.*,S.sto_isim FROM PROFORMA_SIPARISLER P LEFT JOIN STOKLAR S ON S.sto_kod=P.pro_stokkodu WHERE P.pro_evrakno_seri=@p0 AND P.pro_evrakno_sira=@p1 AND P.pro_tipi=@p2 AND P.pro_cinsi=@p3 ORDER BY P.pro_satirno",
                        "PROFORMA_SIPARISLER", evrakSeri ?? "", Tam(evrakSira), Tam(tipi), Tam(cinsi));
        }

        [WebMethod]
        public int SonProformaEvrakNo(string evrakSeri, int tip, int cins)
        {
            return Tamsayi("SELECT IFNULL(MAX(pro_evrakno_sira),0)+1 FROM PROFORMA_SIPARISLER WHERE pro_evrakno_seri=@p0 AND pro_tipi=@p1 AND pro_cinsi=@p2", evrakSeri ?? "", tip, cins);
        }

        [WebMethod]
        public string SonProformaEvrakSeri(string kullaniciVarsayilanDepoNo, int tip, int cins)
        {
            return Metin("SELECT pro_evrakno_seri FROM PROFORMA_SIPARISLER WHERE pro_depono=@p0 AND pro_tipi=@p1 AND pro_cinsi=@p2 ORDER BY pro_RECno DESC LIMIT 1", Tam(kullaniciVarsayilanDepoNo), tip, cins);
        }

        // ---------------------------------------------------------------- collections (CARI_HESAP_HAREKETLERI)
        [WebMethod]
        public string[] TahsilatKaydet_V2(string kullaniciAdi, string sifre, string evrakSeri, int evrakSira, string odemeTipi, string secilenSorumlulukMerkezi, DateTime evrakTarihi, int tahsilatSekli, DateTime kayitTarihi, string secilenPlasiyerKodu, string musteriKodu, double meblag, string aciklama, string secilenSorumlulukMerkezi2, string selectedIndex, string kasaKodu, DateTime vadeTarihi, string banka, string sube, string cekNo)
        {
            if (string.IsNullOrEmpty(musteriKodu) || meblag == 0) return new[] { "-1", "-1", "Cari ve tutar gereklidir." };
            int satir = Tamsayi("SELECT IFNULL(MAX(cha_satir_no)+1,0) FROM CARI_HESAP_HAREKETLERI WHERE cha_evrakno_seri=@p0 AND cha_evrakno_sira=@p1 AND cha_evrak_tip=1", evrakSeri ?? "", evrakSira);
            // the kind of the payment as the collection screen lists it (cha_cinsi 0 cash, 1 cheque, 2 note, 19 credit card); selectedIndex is the currency
            int cinsi = odemeTipi == "CEK" ? 1 : odemeTipi == "SENET" ? 2 : odemeTipi == "KREDIKARTI" ? 19 : 0;
            long rec = Ekle("CARI_HESAP_HAREKETLERI", new[] { "cha_Guid", "cha_evrak_tip", "cha_evrakno_seri", "cha_evrakno_sira", "cha_satir_no", "cha_tarihi", "cha_kod", "cha_meblag", "cha_aciklama", "cha_srmrkkodu",
                                                              "cha_kasa_hizkod", "cha_cinsi", "cha_d_cins", "cha_tip", "cha_normal_Iade", "cha_vade", "cha_satici_kodu", "cha_belge_no", "cha_kilitli", "cha_create_date" },
                new object[] { Yeni(), 1, evrakSeri ?? "", evrakSira, satir, evrakTarihi, musteriKodu, meblag, aciklama ?? "", secilenSorumlulukMerkezi ?? "", kasaKodu ?? "", cinsi, Tam(selectedIndex), 1, 0, vadeTarihi,
                               secilenPlasiyerKodu ?? "", ((banka ?? "") + " " + (sube ?? "") + " " + (cekNo ?? "")).Trim(), 0, kayitTarihi });
            return rec < 0 ? new[] { "-1", "-1", "Tahsilat yazılamadı." } : new[] { rec.ToString(), satir.ToString(), "Kayıt başarılı." };
        }

        [WebMethod]
        public int SonTahsilatEvrakNo(string evrakSeri, int evrakTipi)
        {
            return Tamsayi("SELECT IFNULL(MAX(cha_evrakno_sira),0)+1 FROM CARI_HESAP_HAREKETLERI WHERE cha_evrakno_seri=@p0 AND cha_evrak_tip=@p1", evrakSeri ?? "", evrakTipi);
        }

        // ---------------------------------------------------------------- e-dispatch details
        [WebMethod]
        public string[] EIrsaliyeDetayKaydet(int firma_no, string kullaniciAdi, string kayitGuid, string _eir_evrak_tip, string _eir_tip, string eirTipi, string eirDurum, string _eir_evrakno_seri, string _eir_evrakno_sira, string tasiyiFirmaKodu, string soforGuid, string soforAdi, string soforSoyaAdi, string soforTCKimlikNumarasi, string plaka, string kargo, DateTime _eir_matbu_tarih, int girisCikis)
        {
            Calistir("DELETE FROM E_IRSALIYE_DETAYLARI WHERE eir_evrak_tip=@p0 AND eir_tip=@p1 AND eir_evrakno_seri=@p2 AND eir_evrakno_sira=@p3", Tam(_eir_evrak_tip), Tam(_eir_tip), _eir_evrakno_seri ?? "", Tam(_eir_evrakno_sira));
            long rec = Ekle("E_IRSALIYE_DETAYLARI", new[] { "eir_Guid", "eir_evrak_tip", "eir_tip", "eir_tipi", "eir_durum", "eir_evrakno_seri", "eir_evrakno_sira", "eir_tasiyici_firma_kodu", "eir_sofor_uid",
                                                            "eir_sofor_adi", "eir_sofor_soyadi", "eir_sofor_tckn", "eir_tasiyici_arac_plaka", "eir_kargo_no", "eir_matbu_tarih", "eir_giris_cikis", "eir_create_date" },
                new object[] { string.IsNullOrEmpty(kayitGuid) ? Yeni() : kayitGuid, Tam(_eir_evrak_tip), Tam(_eir_tip), Tam(eirTipi), Tam(eirDurum), _eir_evrakno_seri ?? "", Tam(_eir_evrakno_sira), tasiyiFirmaKodu ?? "",
                               soforGuid ?? "", soforAdi ?? "", soforSoyaAdi ?? "", soforTCKimlikNumarasi ?? "", plaka ?? "", kargo ?? "", _eir_matbu_tarih, girisCikis, DateTime.Now });
            return rec < 0 ? new[] { "-1", "-1", "E-İrsaliye detayı yazılamadı." } : new[] { rec.ToString(), "0", "Kayıt başarılı." };
        }
    }
}
