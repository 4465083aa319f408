// Stand-in for the automation web service (WSOtomasyon/WebService.asmx): labels (MBTETIKETLER print queue, unique box
// labels ZZZ_MBTETIKETLERIMIZ, shipment labels MBTSEVKIYATETIKETLERI, Code 39 images), counting (SAYIM_SONUCLARI and the
// address counts MBTSAYIMLAR), production records (MBTURETIM) and the remaining depot lists. Works on the SQLite file of
// the SQL Server stand-in.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web.Services;
using static OtomasyonServisi.Veritabani;

namespace OtomasyonServisi.WSOtomasyon
{
    public partial class WebService
    {
        // ---------------------------------------------------------------- depot lists
        /// <summary>Depots the user may use for a document type (MBTDEPOKISITLAMA), table DEPOLAR.</summary>
        [WebMethod]
        public DataSet DepoListesiGetirTipineGore(string kullaniciAdi, string evrakTipi)
        {
            return DepoListesi(string.IsNullOrEmpty(kullaniciAdi) ? "" : kullaniciAdi, evrakTipi ?? "");
        }

        /// <summary>Transport (goods on the way) depots: dep_tipi 15, as frmSistemParametreleri lists them.</summary>
        [WebMethod]
        public DataSet DepoListesiNakliye()
        {
            return Kume("SELECT * FROM DEPOLAR WHERE dep_tipi=15 ORDER BY dep_no", "DEPOLAR");
        }

        /// <summary>Bonded (antrepo) depots: dep_tipi 3 in this stand-in's data.</summary>
        [WebMethod]
        public DataSet DepoListesiAntrepo()
        {
            return Kume("SELECT * FROM DEPOLAR WHERE dep_tipi=3 ORDER BY dep_no", "DEPOLAR");
        }

        // ---------------------------------------------------------------- label print queue (MBTETIKETLER)
        [WebMethod]
        public bool EtiketKaydet(string terminalNo, string kullaniciAdi, int fisNo, DateTime evrakTarihi, DateTime kayitTarihi, DateTime guncellemeTarihi, int islemYapilanDepoNo, string stokKodu, string partiKodu, int lotNo, string seriNumarasi, double miktar, int etiketMiktari, string birim, string barkodu, string aciklama1, string aciklama2, string birim2, int yazdir, string tip, string yaz, string aciklama3, string aciklamalarHesabi, DateTime skt)
        {
            return EtiketSatiriYaz(terminalNo, kullaniciAdi, "", fisNo, evrakTarihi, kayitTarihi, guncellemeTarihi, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, seriNumarasi, miktar, etiketMiktari,
                                   birim, barkodu, aciklama1, aciklama2, aciklama3, yazdir, tip, yaz, skt, "");
        }

        [WebMethod]
        public bool EtiketKaydetEvraktan(string terminalNo, string kullaniciAdi, int fisNo, DateTime evrakTarihi, DateTime kayitTarihi, DateTime guncellemeTarihi, int islemYapilanDepoNo, string secilenStokKodu, string secilenPartiKodu, int secilenLotNo, string seriNumarasi, int miktar, int etiketMiktari, string birimAdi, string barkodu, string aciklama1, string aciklama2, string birimAdi2, int yazdir, string selectedRepConnectIfAnyField, string yazicictisi, string aciklama3, string aciklamalar, DateTime ffdf, string evrakSeri, string evrakSira)
        {
            return EtiketSatiriYaz(terminalNo, kullaniciAdi, evrakSeri, fisNo, evrakTarihi, kayitTarihi, guncellemeTarihi, islemYapilanDepoNo, secilenStokKodu, secilenPartiKodu, secilenLotNo, seriNumarasi, miktar, etiketMiktari,
                                   birimAdi, barkodu, aciklama1, aciklama2, aciklama3, yazdir, selectedRepConnectIfAnyField, yazicictisi, ffdf, "");
        }

        /// <summary>VallaRo form: also keeps supplier, dispatch number and the arrival/check dates of the goods.</summary>
        [WebMethod]
        public bool EtiketKaydetAlba(string terminalNo, string kullaniciAdi, int evrakSiraNo, DateTime evrakTarihi, DateTime kayitTarihi, DateTime guncellemeTarihi, int islemYapilanDepoNo, string stokKodu, string partiKodu, int lotno, string serino, double miktar, int etiketmiktari, string birim, string barkod, string aciklama1, string aciklama2, string aciklama3, int yazdir, string sablonAdi, string yaziciAdi, string aciklama4, string aciklama, DateTime sonkullanmatarihi, string irsaliyeNo, string tedarikci, DateTime gelisTarihi, DateTime kontrolTarihi)
        {
            if (!EtiketSatiriYaz(terminalNo, kullaniciAdi, "", evrakSiraNo, evrakTarihi, kayitTarihi, guncellemeTarihi, islemYapilanDepoNo, stokKodu, partiKodu, lotno, serino, miktar, etiketmiktari,
                                 birim, barkod, aciklama1, aciklama2, aciklama3, yazdir, sablonAdi, yaziciAdi, sonkullanmatarihi, "")) return false;
            Calistir("UPDATE MBTETIKETLER SET TEDARIKCI=@p1,IRSALIYENO=@p2,GELISTARIHI=@p3,KONTROLTARIHI=@p4 WHERE ID=(SELECT MAX(ID) FROM MBTETIKETLER WHERE EVRAKSIRA=@p0)",
                     evrakSiraNo.ToString(), tedarikci ?? "", irsaliyeNo ?? "", gelisTarihi, kontrolTarihi);
            return true;
        }

        bool EtiketSatiriYaz(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, DateTime tarih, DateTime kayit, DateTime guncelleme, int depoNo, string stokKodu, string partiKodu, int lotNo,
                             string seriNo, double miktar, int etiketMiktari, string birim, string barkod, string aciklama1, string aciklama2, string aciklama3, int aktif, string sablon, string yazici, DateTime skt, string ulke)
        {
            if (string.IsNullOrEmpty(stokKodu)) return false;
            return Ekle("MBTETIKETLER", new[] { "VERITABANI", "EVRAKSERI", "EVRAKSIRA", "TERMINALNO", "KULLANICIADI", "TARIH", "KAYITZAMANI", "GUNCELLEMEZAMANI", "DEPONO", "STOKKODU", "PARTIKODU", "LOTNO",
                                                "SERINUMARASI", "MIKTAR", "ETIKETMIKTARI", "BIRIMKODU", "OKUTULANBARKOD", "ACIKLAMA1", "ACIKLAMA2", "ACIKLAMA3", "AKTIF", "SABLONADI", "YAZICIADI", "SKT", "ULKEADI" },
                new object[] { VeriTabaniAdi(), evrakSeri ?? "", evrakSira.ToString(), terminalNo ?? "", kullaniciAdi ?? "", tarih, Tarih(kayit), Tarih(guncelleme), depoNo, stokKodu, partiKodu ?? "", lotNo.ToString(),
                               seriNo ?? "", miktar, etiketMiktari, birim ?? "", barkod ?? "", aciklama1 ?? "", aciklama2 ?? "", aciklama3 ?? "", aktif, sablon ?? "", yazici ?? "", Tarih(skt), ulke ?? "" }) > 0;
        }

        [WebMethod]
        public DataSet EtiketEvragiGetir(string evrakSira)
        {
            return Kume("SELECT E.*,S.sto_isim,D.dep_no,D.dep_adi FROM MBTETIKETLER E LEFT JOIN STOKLAR S ON S.sto_kod=E.STOKKODU LEFT JOIN DEPOLAR D ON D.dep_no=E.DEPONO WHERE E.EVRAKSIRA=@p0 ORDER BY E.ID",
                        "MBTETIKETLER", evrakSira ?? "");
        }

        [WebMethod] public DataSet EtiketEvragiGetirAlba(string evrakSira) { return EtiketEvragiGetir(evrakSira); }

        /// <summary>Highest label document number used (0 when none): its callers add 1 themselves for a new one.</summary>
        [WebMethod]
        public int SonEtiketEvrakNo()
        {
            return Tamsayi("SELECT IFNULL(MAX(CAST(EVRAKSIRA AS INTEGER)),0) FROM MBTETIKETLER");
        }

        // ---------------------------------------------------------------- unique box labels (ZZZ_MBTETIKETLERIMIZ)
        [WebMethod]
        public bool UniqueEtiketKaydet(string kullaniciAdi, string terminalNo, string islemTipi, int evrakNo, string kutuBarkodu, string detay_partilot, string evrakSeri, int sonevrakno, string stokKodu, string stokAdi, string stokAdi2, string stokAdi3, string birimPntr, string partikodu, int lotNo, string seriNo, int koliMiktar, string aciklama1, string aciklama2, string aciklama3, string aciklama4, string aciklama5, string aciklama6, string aciklama7, string aciklama8, string aciklama9, string aciklama10, int islemYapilanDepoNo, int yazdirildi, int aktarildi, string not)
        {
            if (string.IsNullOrEmpty(kutuBarkodu) || string.IsNullOrEmpty(stokKodu)) return false;
            if (Varmi("SELECT 1 FROM ZZZ_MBTETIKETLERIMIZ WHERE BARKODTEK=@p0", kutuBarkodu)) return false;
            return Ekle("ZZZ_MBTETIKETLERIMIZ", new[] { "EVRAKSERI", "EVRAKSIRA", "STOKKODU", "STOKADI", "STOKYABANCIISMI", "STOKKISAISMI", "ISEMRINO", "PARTIKODU", "LOTNO", "KUTUMIKTARI", "OZELKOD3", "OZELKOD4",
                                                        "OZELKOD5", "OZELKOD6", "OZELKOD7", "OZELKOD8", "OZELKOD9", "OZELKOD10", "DEPOKODU", "TARIH", "KAYITZAMANI", "GUNCELLEMEZAMANI", "KULLANICIKODU", "MAKINAADI",
                                                        "MIKTAR", "YAZDIRILDIMI", "YAZDIRMASAYISI", "USERID", "AMBALAJSEKLI", "BARKOD", "BARKODTEK", "SONUC" },
                new object[] { evrakSeri ?? "", (sonevrakno > 0 ? sonevrakno : evrakNo).ToString(), stokKodu, stokAdi ?? "", stokAdi2 ?? "", stokAdi3 ?? "", aciklama1 ?? "", partikodu ?? "", lotNo.ToString(), koliMiktar,
                               aciklama3 ?? "", aciklama4 ?? "", aciklama5 ?? "", aciklama6 ?? "", aciklama7 ?? "", aciklama8 ?? "", aciklama9 ?? "", aciklama10 ?? "", islemYapilanDepoNo.ToString(), DateTime.Now,
                               Tarih(DateTime.Now), Tarih(DateTime.Now), kullaniciAdi ?? "", terminalNo ?? "", koliMiktar, yazdirildi.ToString(), "0", kullaniciAdi ?? "", aciklama2 ?? "",
                               Metin("SELECT bar_kodu FROM BARKOD_TANIMLARI WHERE bar_stokkodu=@p0 LIMIT 1", stokKodu), kutuBarkodu, not ?? "" }) > 0;
        }

        [WebMethod]
        public int SonUniqueEtiketEvrakNo(string evrakSeri)
        {
            return Tamsayi("SELECT IFNULL(MAX(CAST(EVRAKSIRA AS INTEGER)),0)+1 FROM ZZZ_MBTETIKETLERIMIZ WHERE EVRAKSERI=@p0", evrakSeri ?? "");
        }

        // ---------------------------------------------------------------- shipment labels (MBTSEVKIYATETIKETLERI)
        [WebMethod]
        public bool SevkiyatEtiketiKaydet(string terminalNo, string kullaniciAdi, string gelenEvrakSeri, int gelenEvrakSira, DateTime evrakTarihi, DateTime kayitTarihi, DateTime guncellemeTarihi, string evrakSeri, int evrakSira, int etiketSayisi, string etiketTipi, string yazici, int sevkiyatEtiketiSayisi)
        {
            return Ekle("MBTSEVKIYATETIKETLERI", new[] { "TERMINALNO", "KULLANICIADI", "EVRAKSERI", "EVRAKSIRA", "IRSALIYESERI", "IRSALIYESIRA", "TARIH", "KAYITZAMANI", "GUNCELLEMEZAMANI", "SAYI", "SABLONADI", "YAZICIADI", "SEVKIYATETIKETISAYISI", "AKTIF" },
                new object[] { terminalNo ?? "", kullaniciAdi ?? "", gelenEvrakSeri ?? "", gelenEvrakSira.ToString(), evrakSeri ?? "", evrakSira.ToString(), evrakTarihi, Tarih(kayitTarihi), Tarih(guncellemeTarihi),
                               etiketSayisi, etiketTipi ?? "", yazici ?? "", sevkiyatEtiketiSayisi, 1 }) > 0;
        }

        // ---------------------------------------------------------------- Code 39 image
        static readonly Dictionary<char, string> Code39Desen = new Dictionary<char, string>
        {
            {'0',"nnnwwnwnn"},{'1',"wnnwnnnnw"},{'2',"nnwwnnnnw"},{'3',"wnwwnnnnn"},{'4',"nnnwwnnnw"},{'5',"wnnwwnnnn"},{'6',"nnwwwnnnn"},{'7',"nnnwnnwnw"},{'8',"wnnwnnwnn"},{'9',"nnwwnnwnn"},
            {'A',"wnnnnwnnw"},{'B',"nnwnnwnnw"},{'C',"wnwnnwnnn"},{'D',"nnnnwwnnw"},{'E',"wnnnwwnnn"},{'F',"nnwnwwnnn"},{'G',"nnnnnwwnw"},{'H',"wnnnnwwnn"},{'I',"nnwnnwwnn"},{'J',"nnnnwwwnn"},
            {'K',"wnnnnnnww"},{'L',"nnwnnnnww"},{'M',"wnwnnnnwn"},{'N',"nnnnwnnww"},{'O',"wnnnwnnwn"},{'P',"nnwnwnnwn"},{'Q',"nnnnnnwww"},{'R',"wnnnnnwwn"},{'S',"nnwnnnwwn"},{'T',"nnnnwnwwn"},
            {'U',"wwnnnnnnw"},{'V',"nwwnnnnnw"},{'W',"wwwnnnnnn"},{'X',"nwnnwnnnw"},{'Y',"wwnnwnnnn"},{'Z',"nwwnwnnnn"},{'-',"nwnnnnwnw"},{'.',"wwnnnnwnn"},{' ',"nwwnnnwnn"},{'*',"nwnnwnwnn"},
            {'$',"nwnwnwnnn"},{'/',"nwnwnnnwn"},{'+',"nwnnnwnwn"},{'%',"nnnwnwnwn"}
        };

        /// <summary>A Code 39 image of the code (PNG, base64), bars yukseklik*4 pixels high, with the text under it when asked.</summary>
        [WebMethod]
        public string Code39(string barkodKodu, int yukseklik, bool metinGoster, string stokKoduEtiket)
        {
            string metin = "*" + (barkodKodu ?? "").ToUpperInvariant() + "*";
            const int dar = 2, genis = 5;
            int en = 20;
            foreach (char c in metin) { string d; if (!Code39Desen.TryGetValue(c, out d)) continue; foreach (char e in d) en += e == 'w' ? genis : dar; en += dar; }
            int cubuk = Math.Max(20, yukseklik * 4), boy = cubuk + (metinGoster ? 20 : 10);
            using (var bmp = new Bitmap(en, boy))
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                int x = 10;
                foreach (char c in metin)
                {
                    string d; if (!Code39Desen.TryGetValue(c, out d)) continue;
                    for (int i = 0; i < d.Length; i++)
                    {
                        int w = d[i] == 'w' ? genis : dar;
                        if (i % 2 == 0) g.FillRectangle(Brushes.Black, x, 5, w, cubuk);
                        x += w;
                    }
                    x += dar;
                }
                if (metinGoster)
                    using (var f = new Font(FontFamily.GenericMonospace, 8))
                        g.DrawString(barkodKodu ?? "", f, Brushes.Black, 10, cubuk + 6);
                using (var ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Png);
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        // ---------------------------------------------------------------- counting (SAYIM_SONUCLARI, MBTSAYIMLAR)
        static string[] SayimSatiriYaz(int evrakNo, int depoNo, int sayimNo, DateTime tarih, string barkod, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string adresKodu, string bedenNo, int paletNo, string aciklama)
        {
            if (!Varmi("SELECT 1 FROM STOKLAR WHERE sto_kod=@p0", stokKodu ?? "")) return new[] { "-1", "-1", "Stok kartı bulunamadı: " + stokKodu };
            int n = sayimNo >= 1 && sayimNo <= 5 ? sayimNo : 1;
            int satir = Tamsayi("SELECT IFNULL(MAX(sym_satirno)+1,0) FROM SAYIM_SONUCLARI WHERE sym_evrakno=@p0 AND sym_depono=@p1", evrakNo.ToString(), depoNo);
            long rec = Ekle("SAYIM_SONUCLARI", new[] { "sym_Guid", "sym_evrakno", "sym_depono", "sym_tarihi", "sym_satirno", "sym_Stokkodu", "sym_parti_kodu", "sym_lot_no", "sym_serino", "sym_bedenno",
                                                       "sym_miktar" + n, "sym_miktar", "sym_iptal", "ADRESKODU", "OKUTULANBARKOD", "PALETNO", "ONAY", "ACIKLAMA", "sym_create_date" },
                new object[] { Yeni(), evrakNo.ToString(), depoNo, tarih, satir, stokKodu, partiKodu ?? "", lotNo, seriNo ?? "", bedenNo ?? "", miktar, miktar, 0, adresKodu ?? "", barkod ?? "", paletNo, 0, aciklama ?? "", DateTime.Now });
            return rec < 0 ? new[] { "-1", "-1", "Sayım satırı yazılamadı." } : new[] { rec.ToString(), satir.ToString(), "" };
        }

        [WebMethod]
        public string[] SayimKaydet(string kullaniciAdi, string sifre, int sayimEvakNo, int depoNo, int sayimNo, DateTime sayimTarihi, string barkod, string stokKodu, string partiKodu, int LotNo, string seriNumarasi, double miktar)
        {
            return SayimSatiriYaz(sayimEvakNo, depoNo, sayimNo, sayimTarihi, barkod, stokKodu, partiKodu, LotNo, seriNumarasi, miktar, "", "", 0, "");
        }

        /// <summary>A count line with size and address, in count document guncellenecekSatir. bedenKodu and satirNo are kept as the
        /// line's batch code and lot: frmSayimOffline passes PARTIKODU and LOTNO there, frmTerminalSayimETicaret the same values it
        /// passes to AdresSayimKaydet as partiKodu and lotNo.</summary>
        [WebMethod]
        public string[] SayimKaydetBedenli(string kullaniciAdi, string sifre, int guncellenecekSatir, int islemYapilanDepoNo, int sayimNo, DateTime evrakTarihi, string barkod, string stokKodu, string bedenKodu, int satirNo, string seriNumarasi, double miktar, string aciklama, string adresKodu, string bedenNumarasi, int paletNo)
        {
            return SayimSatiriYaz(guncellenecekSatir, islemYapilanDepoNo, sayimNo, evrakTarihi, barkod, stokKodu, bedenKodu, satirNo, seriNumarasi, miktar, adresKodu, bedenNumarasi, paletNo, aciklama);
        }

        [WebMethod]
        public DataSet SayimEvragiGetir(string evrakSira, string sayimNo, string depoNo)
        {
            return Kume("SELECT Y.*,S.sto_isim FROM SAYIM_SONUCLARI Y LEFT JOIN STOKLAR S ON S.sto_kod=Y.sym_Stokkodu WHERE Y.sym_evrakno=@p0 AND Y.sym_depono=@p1 ORDER BY Y.sym_satirno", "SAYIM_SONUCLARI", evrakSira ?? "", Tam(depoNo));
        }

        [WebMethod]
        public DataSet SayimEvragiGetirAdresKodunaGore(string evrakSira, string sayimNo, string depoNo, string adresKoduArama)
        {
            return Kume("SELECT Y.*,S.sto_isim FROM SAYIM_SONUCLARI Y LEFT JOIN STOKLAR S ON S.sto_kod=Y.sym_Stokkodu WHERE Y.sym_evrakno=@p0 AND Y.sym_depono=@p1 AND IFNULL(Y.ADRESKODU,'') LIKE @p2 ORDER BY Y.sym_satirno",
                        "SAYIM_SONUCLARI", evrakSira ?? "", Tam(depoNo), "%" + (adresKoduArama ?? "") + "%");
        }

        /// <summary>One address count line (not approved yet, ONAY 0). TARIH is the count's day at midnight, as "Sayımı Geri Al" of
        /// frmSayimDuzeltme matches it (TARIH='yyyy-MM-dd 00:00:00').</summary>
        static bool AdresSayimiYaz(string terminalNo, string kullaniciAdi, int evrakSira, DateTime evrakTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar,
                                   string adresKodu, string barkod, string koliNo, string uniqueEtiketBarkodu, int paletNo, string offlineId, string bedenKodu = "", string bedenNumarasi = "")
        {
            if (string.IsNullOrEmpty(stokKodu)) return false;
            return Ekle("MBTSAYIMLAR", new[] { "TERMINALNO", "KULLANICIADI", "EVRAKSIRA", "TARIH", "DEPONO", "STOKKODU", "PARTIKODU", "LOTNO", "SERINUMARASI", "MIKTAR", "ADRESKODU", "OKUTULANBARKOD", "KOLINO", "BARKODTEK", "PALETNO", "ONAY", "AKTIF", "OFFLINEID", "BEDENKODU", "BEDENNUMARASI" },
                new object[] { terminalNo ?? "", kullaniciAdi ?? "", evrakSira.ToString(), Gun(evrakTarihi) + " 00:00:00", depoNo, stokKodu, partiKodu ?? "", lotNo.ToString(), seriNo ?? "", miktar, adresKodu ?? "", barkod ?? "", koliNo ?? "",
                               uniqueEtiketBarkodu ?? "", paletNo, 0, 1, offlineId ?? "", bedenKodu ?? "", bedenNumarasi ?? "" }) > 0;
        }

        [WebMethod]
        public bool AdresSayimKaydet(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, DateTime evrakTarihi, DateTime kayitTarihi, DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, int koliNo, string uniqueEtiketBarkodu, int paletno)
        {
            return AdresSayimiYaz(terminalNo, kullaniciAdi, evrakSira, evrakTarihi, depoNo, stokKodu, partiKodu, lotNo, seriNo, miktar, adresKodu, barkod, koliNo.ToString(), uniqueEtiketBarkodu, paletno, "");
        }

        /// <summary>An address count line with size: its callers (frmTerminalSayimETicaret, frmSayimOffline) pass the size code and
        /// number in koliNo and uniqueEtiketBarkodu, and frmSayimDuzeltme reads them back as BEDENKODU and BEDENNUMARASI.</summary>
        [WebMethod]
        public bool AdresSayimKaydetBedenMiktar(string terminalNo, string kullaniciAdi, string evrakSeri, int evrakSira, DateTime evrakTarihi, DateTime kayitTarihi, DateTime guncellemeTarihi, int depoNo, string stokKodu, string partiKodu, int lotNo, string seriNo, double miktar, string satirSiraNo, string bagliSatirId, string adresKodu, string barkod, string miroliaTakipNoAna, string miroliaTakipNo, string evrakTipi, string girisCikisTipi, string normalIade, int islemDurumu, string koliNo, string uniqueEtiketBarkodu, int paletNo)
        {
            return AdresSayimiYaz(terminalNo, kullaniciAdi, evrakSira, evrakTarihi, depoNo, stokKodu, partiKodu, lotNo, seriNo, miktar, adresKodu, barkod, "", "", paletNo, "", koliNo, uniqueEtiketBarkodu);
        }

        [WebMethod]
        public int RafAdresindeSayilanMiktar(string evrakSira, string sayimNo, string islemYapilanDepoNo, string sayimYapilanAdres)
        {
            return Tamsayi("SELECT IFNULL(SUM(MIKTAR),0) FROM MBTSAYIMLAR WHERE EVRAKSIRA=@p0 AND DEPONO=@p1 AND ADRESKODU=@p2 AND AKTIF=1", evrakSira ?? "", Tam(islemYapilanDepoNo), sayimYapilanAdres ?? "");
        }

        /// <summary>True when the address holds an approved count (ONAY 1, set when its count is confirmed) in the count document:
        /// the callers then refuse it ("Onaylı Sayım evrağı bulunmaktadır").</summary>
        [WebMethod]
        public bool RafAdresiSayilmismi(string guncellenecekSatir, string adresKodu)
        {
            return Varmi("SELECT 1 FROM MBTSAYIMLAR WHERE EVRAKSIRA=@p0 AND ADRESKODU=@p1 AND AKTIF=1 AND ONAY=1", guncellenecekSatir ?? "", adresKodu ?? "");
        }

        /// <summary>Posts one offline count line (barcode, one piece) once: "-1" when it could not be written, else the offline row id.</summary>
        [WebMethod]
        public string OffLineSayimAktarV2Kontrollu(string firmaKodu, string kullaniciAdi, string sifre, string evrakSira, string barkod, string depoKodu, string adresKodu, DateTime tarih, int miktar, string id)
        {
            if (!string.IsNullOrEmpty(id) && Varmi("SELECT 1 FROM MBTSAYIMLAR WHERE OFFLINEID=@p0", id)) return id;
            string stok = StokKoduBul(barkod);
            if (stok == "") return "-1";
            var barkodTablosu = TabloOku("SELECT bar_partikodu,bar_lotno FROM BARKOD_TANIMLARI WHERE bar_kodu=@p0", "B", barkod ?? "");
            string parti = barkodTablosu.Rows.Count > 0 ? barkodTablosu.Rows[0][0].ToString() : "";
            int lot = barkodTablosu.Rows.Count > 0 ? Tam(barkodTablosu.Rows[0][1].ToString()) : 0;
            var s = SayimSatiriYaz(Tam(evrakSira), Tam(depoKodu), 1, tarih, barkod, stok, parti, lot, "", miktar, adresKodu, "", 0, "");
            if (s[0] == "-1") return "-1";
            return AdresSayimiYaz("", kullaniciAdi, Tam(evrakSira), tarih, Tam(depoKodu), stok, parti, lot, "", miktar, adresKodu, barkod, "", "", 0, id) ? (string.IsNullOrEmpty(id) ? s[0] : id) : "-1";
        }

        // ---------------------------------------------------------------- production (MBTURETIM)
        /// <summary>A box produced: the production slip's line in the ERP (the product into the depot, tip 0, cins 7, evraktip 7
        /// with the work order, as frmTerminalUretim lists and deletes the slip's lines), then the program's production record.</summary>
        [WebMethod]
        public bool UretimSonuKaydet(string evrakSeri, int evrakSira, string miroliaTakipNo, string okutulanIsEmriNo, string barkodNo, string barkodNo2, string stokKodu, string partiKodu, int lotNo, double miktar, int islemYapilanDepoNo, DateTime uretimTarihi, int uretimDurumu, int kullaniciAdi, int terminalNo, string uretimtipi)
        {
            if (string.IsNullOrEmpty(stokKodu)) return false;
            var h = new Hareket { Seri = evrakSeri ?? "", Sira = evrakSira, Tarih = uretimTarihi.Date, BelgeTarih = uretimTarihi.Date, Stok = stokKodu, Parti = partiKodu ?? "", Lot = lotNo, Miktar = miktar,
                                  GirisDepo = islemYapilanDepoNo, Tip = 0, Cins = 7, EvrakTip = 7, NormalIade = 0, IsEmri = okutulanIsEmriNo ?? "", TakipDetay = miroliaTakipNo ?? "", Kullanici = kullaniciAdi.ToString() };
            if (h.Kaydet()[0] == "-1") return false;
            return Ekle("MBTURETIM", new[] { "EVRAKSERI", "EVRAKSIRA", "TAKIPNO", "ISEMRINO", "BARKODNO", "BARKODNO2", "STOKKODU", "PARTIKODU", "LOTNO", "MIKTAR", "DEPONO", "TARIH", "URETIMDURUMU", "KULLANICIADI", "TERMINALNO", "URETIMTIPI" },
                new object[] { evrakSeri ?? "", evrakSira.ToString(), miroliaTakipNo ?? "", okutulanIsEmriNo ?? "", barkodNo ?? "", barkodNo2 ?? "", stokKodu, partiKodu ?? "", lotNo.ToString(), miktar, islemYapilanDepoNo, uretimTarihi,
                               uretimDurumu, kullaniciAdi.ToString(), terminalNo.ToString(), uretimtipi ?? "" }) > 0;
        }

        /// <summary>Number of production records of a unique label.</summary>
        [WebMethod]
        public int UretimKaydiVarmi(string uniqueEtiketBarkodu)
        {
            return Tamsayi("SELECT COUNT(*) FROM MBTURETIM WHERE BARKODNO=@p0 OR BARKODNO2=@p0", Kes(uniqueEtiketBarkodu));
        }

        /// <summary>A box's production records, with the slip lines they wrote (found through their tracking number).</summary>
        [WebMethod]
        public bool UretimKaydiSil(string barkod)
        {
            Calistir("DELETE FROM STOK_HAREKETLERI WHERE sth_Guid IN (SELECT T.MIKROSGUID FROM MBTEVRAKTAKIP T,MBTURETIM U WHERE T.MBTTAKIPNO=U.TAKIPNO AND U.TAKIPNO<>'' AND (U.BARKODNO=@p0 OR U.BARKODNO2=@p0))", Kes(barkod));
            return Calistir("DELETE FROM MBTURETIM WHERE BARKODNO=@p0 OR BARKODNO2=@p0", Kes(barkod)) > 0;
        }

        [WebMethod]
        public bool MiroliaUretimEtiketiDahaOnceOkutulmusmu(string uniqueEtiketBarkodu)
        {
            return UretimKaydiVarmi(uniqueEtiketBarkodu) > 0;
        }

        /// <summary>Series of the newest production record of the production type; "" when none.</summary>
        [WebMethod]
        public string MiroliaUretimdenEvrakSeri(string uretimTipi)
        {
            return Metin("SELECT EVRAKSERI FROM MBTURETIM WHERE URETIMTIPI=@p0 ORDER BY ID DESC LIMIT 1", uretimTipi ?? "");
        }

        /// <summary>Highest number of normal production records (URETIMDURUMU 1) in the series (the screen opens on the next one);
        /// given a work order, the number of its slip, or the next free number when it has none (the scanned box goes on it as answered).</summary>
        [WebMethod]
        public int MiroliaUretimdenEvrakSiraNormal(string evrakSeri, string isEmriNo)
        {
            int sira = Tamsayi("SELECT IFNULL(MAX(CAST(EVRAKSIRA AS INTEGER)),0) FROM MBTURETIM WHERE EVRAKSERI=@p0 AND (@p1='' OR ISEMRINO=@p1) AND URETIMDURUMU=1", evrakSeri ?? "", isEmriNo ?? "");
            return sira == 0 && !string.IsNullOrEmpty(isEmriNo) ? MiroliaUretimdenEvrakSiraNormal(evrakSeri, "") + 1 : sira;
        }

        /// <summary>The same for scrap records (URETIMDURUMU other than 1).</summary>
        [WebMethod]
        public int MiroliaUretimdenEvrakSiraFire(string evrakSeri, string isEmriNo)
        {
            return Tamsayi("SELECT IFNULL(MAX(CAST(EVRAKSIRA AS INTEGER)),0) FROM MBTURETIM WHERE EVRAKSERI=@p0 AND (@p1='' OR ISEMRINO=@p1) AND URETIMDURUMU<>1", evrakSeri ?? "", isEmriNo ?? "");
        }

        [WebMethod]
        public int MiroliaUretimdenEvrakSiraYeniFisnoIcin(string evrakSeri, string uretimTipi)
        {
            return Tamsayi("SELECT IFNULL(MAX(CAST(EVRAKSIRA AS INTEGER)),0) FROM MBTURETIM WHERE EVRAKSERI=@p0 AND URETIMTIPI=@p1", evrakSeri ?? "", uretimTipi ?? "");
        }
    }
}
