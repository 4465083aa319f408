// Stand-in for the automation web service (WSOtomasyon/WebService.asmx): stock look-ups — stock cards, barcodes,
// unique labels, units, prices, quantities in a depot (STOK_HAREKETLERI) and at an address (MBTADRESYERLESIM),
// lots (PARTILOT) and sizes. Works on the SQLite file of the SQL Server stand-in.
using System;
using System.Data;
using System.Web.Services;
using static OtomasyonServisi.Veritabani;

namespace OtomasyonServisi.WSOtomasyon
{
    public partial class WebService
    {
        // ---------------------------------------------------------------- shared pieces
        /// <summary>Quantity of a stock in a depot up to the end of a day: entries (tip 0) and transfers in (tip 2) minus exits (tip 1) and transfers out.</summary>
        static double DepoMiktari(string stokKodu, int depoNo, DateTime tarih, string ekKosul, params object[] ekDegerler)
        {
            var degerler = new object[3 + ekDegerler.Length];
            degerler[0] = stokKodu ?? ""; degerler[1] = depoNo; degerler[2] = Gun(tarih.Date.AddDays(1));
            Array.Copy(ekDegerler, 0, degerler, 3, ekDegerler.Length);
            return Sayi("SELECT IFNULL(SUM(CASE WHEN sth_tip IN (0,2) AND sth_giris_depo_no=@p1 THEN sth_miktar ELSE 0 END)" +
                        " - SUM(CASE WHEN sth_tip IN (1,2) AND sth_cikis_depo_no=@p1 THEN sth_miktar ELSE 0 END),0) FROM STOK_HAREKETLERI" +
                        " WHERE sth_stok_kod=@p0 AND sth_tarih<@p2 " + ekKosul, degerler);
        }

        /// <summary>Net quantity in MBTADRESYERLESIM (entries 'G' minus exits 'C') of the active rows matching the condition.</summary>
        static double AdresMiktari(string kosul, params object[] degerler)
        {
            return Sayi("SELECT IFNULL(SUM(CASE WHEN GIRISCIKISTIPI='G' THEN MIKTAR WHEN GIRISCIKISTIPI='C' THEN -MIKTAR ELSE 0 END),0) FROM MBTADRESYERLESIM WHERE AKTIF=1 AND " + kosul, degerler);
        }

        /// <summary>The stock code a code or barcode stands for ("" when none): a stock code, a barcode or a unique label.</summary>
        static string StokKoduBul(string stokKoduYadaBarkodu)
        {
            string k = Kes(stokKoduYadaBarkodu);
            if (k == "") return "";
            if (Varmi("SELECT 1 FROM STOKLAR WHERE sto_kod=@p0", k)) return k;
            string s = Metin("SELECT bar_stokkodu FROM BARKOD_TANIMLARI WHERE bar_kodu=@p0 LIMIT 1", k);
            if (s != "") return s;
            return Metin("SELECT STOKKODU FROM ZZZ_MBTETIKETLERIMIZ WHERE BARKODTEK=@p0 ORDER BY ID DESC LIMIT 1", k);
        }

        const string StokSatirKolonlari = "0 AS UNIQUEETIKET,'' AS ETIKETBARKODU,0 AS KUTUMIKTARI,'' AS DEPONO,'' AS ADRESKODU,0 AS ADRESTEKIMIKTAR,'' AS PALETNO,'' AS PARTIKODU,0 AS LOTNO,NULL AS SKT";

        // ---------------------------------------------------------------- stock cards
        [WebMethod]
        public string stokAdiNe(string stokKodu)
        {
            return Metin("SELECT sto_isim FROM STOKLAR WHERE sto_kod=@p0", StokKoduBul(stokKodu));
        }

        [WebMethod]
        public string stokKolonOku(string stokKodu, string kolonAdi)
        {
            if (!KolonAdiGecerli(kolonAdi)) return "";
            return Metin("SELECT " + kolonAdi + " FROM STOKLAR WHERE sto_kod=@p0", stokKodu ?? "");
        }

        /// <summary>Only a plain column name may be put into SQL text.</summary>
        static bool KolonAdiGecerli(string ad)
        {
            if (string.IsNullOrEmpty(ad)) return false;
            foreach (char c in ad) if (!(char.IsLetterOrDigit(c) || c == '_')) return false;
            return true;
        }

        [WebMethod]
        public bool StokKartiVarmi(string stokKodu)
        {
            return Varmi("SELECT 1 FROM STOKLAR WHERE sto_kod=@p0", stokKodu ?? "");
        }

        [WebMethod]
        public int StokDetayTakip(string kullaniciAdi, string sifre, string stokKodu)
        {
            return Tamsayi("SELECT sto_detay_takip FROM STOKLAR WHERE sto_kod=@p0", stokKodu ?? "");
        }

        [WebMethod]
        public bool StokKartiAc(string stokKodu, string stokAdi, string birim, int detayTakipTipi, string barkod, double toptanKDV, double perakendeKDV)
        {
            if (string.IsNullOrEmpty(stokKodu) || StokKartiVarmi(stokKodu)) return false;
            bool ok = Ekle("STOKLAR", new[] { "sto_Guid", "sto_kod", "sto_isim", "sto_birim1_ad", "sto_birim1_katsayi", "sto_detay_takip", "sto_toptan_vergi", "sto_perakende_vergi", "sto_create_date" },
                new object[] { Yeni(), stokKodu, stokAdi ?? "", birim ?? "", 1, detayTakipTipi, toptanKDV, perakendeKDV, DateTime.Now }) > 0;
            if (ok && !string.IsNullOrEmpty(barkod)) barkodKaydet(barkod, stokKodu, "", "0");
            return ok;
        }

        /// <summary>Stock card by code, table STOKLAR (as IslemlerOflline.StokGetir), with the unique-label columns the callers read.</summary>
        [WebMethod]
        public DataSet StokGetir(string stokKoduYadaBarkodu)
        {
            return Kume("SELECT S.*,'1' AS bar_birimpntr,'0' AS bar_bedenpntr," + StokSatirKolonlari + " FROM STOKLAR S WHERE S.sto_kod=@p0 LIMIT 1", "STOKLAR", StokKoduBul(stokKoduYadaBarkodu));
        }

        /// <summary>
        /// A barcode with its stock card, table BARKOD_TANIMLARI (as IslemlerOflline.BarkodtanStokGetir). A unique label
        /// (ZZZ_MBTETIKETLERIMIZ.BARKODTEK) answers its stock with UNIQUEETIKET=1, the label's box quantity and where it lies in the depot.
        /// </summary>
        [WebMethod]
        public DataSet BarkodtanStokGetir(string stokKoduYadaBarkodu, int islemYapilanDepoNo)
        {
            string k = Kes(stokKoduYadaBarkodu);
            var ds = Kume("SELECT B.*,S.*," + StokSatirKolonlari + " FROM BARKOD_TANIMLARI B,STOKLAR S WHERE B.bar_stokkodu=S.sto_kod AND B.bar_kodu=@p0 LIMIT 1", "BARKOD_TANIMLARI", k);
            if (ds.Tables[0].Rows.Count > 0) return ds;
            var etiket = TabloOku("SELECT * FROM ZZZ_MBTETIKETLERIMIZ WHERE BARKODTEK=@p0 ORDER BY ID DESC LIMIT 1", "E", k);
            if (etiket.Rows.Count == 0) return ds;
            var e = etiket.Rows[0];
            string depo = islemYapilanDepoNo > 0 ? islemYapilanDepoNo.ToString() : e["DEPOKODU"].ToString();
            var yer = TabloOku("SELECT ADRESKODU,SUM(CASE WHEN GIRISCIKISTIPI='G' THEN MIKTAR ELSE -MIKTAR END) AS M FROM MBTADRESYERLESIM " +
                               "WHERE AKTIF=1 AND BARKODTEK=@p0 AND DEPONO=@p1 GROUP BY ADRESKODU HAVING M>0 ORDER BY M DESC LIMIT 1", "Y", k, depo);
            return Kume("SELECT S.*,@p1 AS bar_kodu,S.sto_kod AS bar_stokkodu,'1' AS bar_birimpntr,'0' AS bar_bedenpntr,@p2 AS bar_partikodu,@p3 AS bar_lotno," +
                        "1 AS UNIQUEETIKET,@p1 AS ETIKETBARKODU,@p4 AS KUTUMIKTARI,@p5 AS DEPONO,@p6 AS ADRESKODU,@p7 AS ADRESTEKIMIKTAR,@p8 AS PALETNO," +
                        "@p2 AS PARTIKODU,@p3 AS LOTNO,(SELECT pl_son_kullanim_tar FROM PARTILOT WHERE pl_stokkodu=S.sto_kod AND pl_partikodu=@p2 AND pl_lotno=@p3 LIMIT 1) AS SKT " +
                        "FROM STOKLAR S WHERE S.sto_kod=@p0", "BARKOD_TANIMLARI",
                        e["STOKKODU"].ToString(), k, e["PARTIKODU"].ToString(), e["LOTNO"].ToString(), SayiyaCevir(e["KUTUMIKTARI"]), depo,
                        yer.Rows.Count > 0 ? yer.Rows[0]["ADRESKODU"].ToString() : "", yer.Rows.Count > 0 ? SayiyaCevir(yer.Rows[0]["M"]) : 0, e["PALETNO"].ToString());
        }

        /// <summary>Stocks whose code and name contain the texts, table STOKARAMA (as IslemlerOflline.StokAramasiYap).</summary>
        [WebMethod]
        public DataSet StokAramasiYap(string stokKoduArama, string stokAdiArama)
        {
            return Kume("SELECT S.*,'1' AS bar_birimpntr FROM STOKLAR S WHERE S.sto_kod LIKE @p0 AND S.sto_isim LIKE @p1 ORDER BY S.sto_kod", "STOKARAMA",
                        "%" + (stokKoduArama ?? "") + "%", "%" + (stokAdiArama ?? "") + "%");
        }

        // ---------------------------------------------------------------- barcodes
        [WebMethod]
        public string stokBarkodNe(string secilenStokKodu)
        {
            return Metin("SELECT bar_kodu FROM BARKOD_TANIMLARI WHERE bar_stokkodu=@p0 ORDER BY bar_RECno LIMIT 1", secilenStokKodu ?? "");
        }

        [WebMethod]
        public string stokBarkodNeBedenNumarasi(string stokkodu, string bedennumarasiorj)
        {
            return Metin("SELECT bar_kodu FROM BARKOD_TANIMLARI WHERE bar_stokkodu=@p0 AND bar_bedenpntr=@p1 ORDER BY bar_RECno LIMIT 1", stokkodu ?? "", bedennumarasiorj ?? "");
        }

        [WebMethod]
        public bool BarkodKartiVarmi(string barkodHizliSayim)
        {
            return Varmi("SELECT 1 FROM BARKOD_TANIMLARI WHERE bar_kodu=@p0", barkodHizliSayim ?? "");
        }

        [WebMethod]
        public bool barkodKaydet(string barkod, string stokKodu, string partiKodu, string lotNo)
        {
            return barkodKaydetBirimli(barkod, stokKodu, partiKodu, lotNo, 1, false, 0);
        }

        [WebMethod]
        public bool barkodKaydetBirimli(string barkodYeni, string stokKoduVarOlan, string partiKodu, string lotNo, int birimpntr, bool masterBarkodmu, int barkodTipi)
        {
            if (string.IsNullOrEmpty(barkodYeni) || BarkodKartiVarmi(barkodYeni) || !StokKartiVarmi(stokKoduVarOlan)) return false;
            return Ekle("BARKOD_TANIMLARI", new[] { "bar_Guid", "bar_kodu", "bar_stokkodu", "bar_partikodu", "bar_lotno", "bar_birimpntr", "bar_master", "bar_barkodtipi" },
                new object[] { Yeni(), barkodYeni, stokKoduVarOlan, partiKodu ?? "", lotNo ?? "0", birimpntr, masterBarkodmu ? 1 : 0, barkodTipi }) > 0;
        }

        /// <summary>The code to work with for a scanned unique label: its stock code; otherwise what was scanned.</summary>
        [WebMethod]
        public string uniqueEtikettenBarkodBul(string stokKoduYadaBarkodu, int islemYapilanDepoNo)
        {
            string s = Metin("SELECT STOKKODU FROM ZZZ_MBTETIKETLERIMIZ WHERE BARKODTEK=@p0 ORDER BY ID DESC LIMIT 1", Kes(stokKoduYadaBarkodu));
            return s != "" ? s : Kes(stokKoduYadaBarkodu);
        }

        [WebMethod]
        public string BarkodTektenIsEmriNoGetir(string stokKoduYadaBarkodu)
        {
            return Metin("SELECT ISEMRINO FROM ZZZ_MBTETIKETLERIMIZ WHERE BARKODTEK=@p0 ORDER BY ID DESC LIMIT 1", Kes(stokKoduYadaBarkodu));
        }

        /// <summary>Box quantity of a unique label while it is in the depot (0 when it has left or is unknown).</summary>
        [WebMethod]
        public double BarkodTekKoliMiktariDepoda(string barkod, int islemYapilanDepoNo)
        {
            return AdresMiktari("BARKODTEK=@p0 AND DEPONO=@p1", Kes(barkod), islemYapilanDepoNo);
        }

        // ---------------------------------------------------------------- sizes
        [WebMethod]
        public string BedenAdiNe(string sto_beden_kodu)
        {
            return Metin("SELECT bdn_ismi FROM STOK_BEDEN_TANIMLARI WHERE bdn_kodu=@p0", sto_beden_kodu ?? "");
        }

        /// <summary>The name of size number bar_bedenpntr (1..40) of a size table: its bdn_beden_&lt;n&gt; column.</summary>
        [WebMethod]
        public string BedenKirilimAciklama(string sto_beden_kodu, string bar_bedenpntr)
        {
            int n = Tam(bar_bedenpntr);
            if (n < 1 || n > 40) return "";
            return Metin("SELECT bdn_beden_" + n + " FROM STOK_BEDEN_TANIMLARI WHERE bdn_kodu=@p0", sto_beden_kodu ?? "");
        }

        [WebMethod]
        public DataSet StokBedenListesi(string stokKodu)
        {
            return Kume("SELECT B.* FROM STOK_BEDEN_TANIMLARI B,STOKLAR S WHERE S.sto_beden_kodu=B.bdn_kodu AND S.sto_kod=@p0", "STOKBEDENTANIMLARI", stokKodu ?? "");
        }

        // ---------------------------------------------------------------- quantities
        [WebMethod]
        public double fn_DepodakiMiktar(string stokKodu, int islemYapilanDepoNo, DateTime evrakTarihi)
        {
            return DepoMiktari(StokKoduBul(stokKodu) is var s && s != "" ? s : stokKodu, islemYapilanDepoNo, evrakTarihi, "");
        }

        [WebMethod]
        public double fn_DepodakiPartiliMiktar(string stokKodu, int islemYapilanDepoNo, DateTime evrakTarihi, string partiKodu, int lotNo)
        {
            return DepoMiktari(stokKodu, islemYapilanDepoNo, evrakTarihi, "AND sth_parti_kodu=@p3 AND sth_lot_no=@p4", partiKodu ?? "", lotNo);
        }

        /// <summary>Quantity of one serial of a stock in the depot: the net of its address rows (MBTADRESYERLESIM.SERINUMARASI).</summary>
        [WebMethod]
        public double fn_DepodakiSeriliMiktar(string stokKodu, int islemYapilanDepoNo, DateTime tarih, string seriNumarasi)
        {
            return AdresMiktari("STOKKODU=@p0 AND DEPONO=@p1 AND SERINUMARASI=@p2", stokKodu ?? "", islemYapilanDepoNo, seriNumarasi ?? "");
        }

        [WebMethod]
        public double AdrestekiMiktar(string stokKodu, string partiKodu, int LotNo, string seriNumarasi, string depoNo, string AdresKodu)
        {
            string k = "STOKKODU=@p0 AND DEPONO=@p1 AND ADRESKODU=@p2";
            if (!string.IsNullOrEmpty(partiKodu)) k += " AND PARTIKODU=@p3 AND LOTNO=@p4";
            if (!string.IsNullOrEmpty(seriNumarasi)) k += " AND SERINUMARASI=@p5";
            return AdresMiktari(k, stokKodu ?? "", depoNo ?? "", AdresKodu ?? "", partiKodu ?? "", LotNo.ToString(), seriNumarasi ?? "");
        }

        [WebMethod]
        public double AdrestekiBedenNumarasiMiktar(string stokKodu, string bedenKodu, string bedenNumarasi, string islemYapilanDepoNo, string adresKodu)
        {
            return AdresMiktari("STOKKODU=@p0 AND BEDENNUMARASI=@p1 AND DEPONO=@p2 AND ADRESKODU=@p3", stokKodu ?? "", bedenNumarasi ?? "", islemYapilanDepoNo ?? "", adresKodu ?? "");
        }

        [WebMethod]
        public float adrestekiMiktarTekBarkod(string adresKodu, string barkod, string islemYapilanDepoNo)
        {
            return (float)AdresMiktari("BARKODTEK=@p0 AND DEPONO=@p1 AND ADRESKODU=@p2", Kes(barkod), islemYapilanDepoNo ?? "", adresKodu ?? "");
        }

        /// <summary>Columns of the "what is where" lists: lot, expiry, address, quantity at the address, unique label, size.</summary>
        const string AdresListeKolonlari =
            "SELECT A.STOKKODU,S.sto_isim,A.PARTIKODU,A.LOTNO,(SELECT pl_son_kullanim_tar FROM PARTILOT WHERE pl_stokkodu=A.STOKKODU AND pl_partikodu=A.PARTIKODU AND pl_lotno=A.LOTNO LIMIT 1) AS SKT," +
            "(SELECT pl_uretim_tar FROM PARTILOT WHERE pl_stokkodu=A.STOKKODU AND pl_partikodu=A.PARTIKODU AND pl_lotno=A.LOTNO LIMIT 1) AS URETIMTARIHI," +
            "A.ADRESKODU,SUM(CASE WHEN A.GIRISCIKISTIPI='G' THEN A.MIKTAR ELSE -A.MIKTAR END) AS AdrestekiMiktar,IFNULL(A.BARKODTEK,'') AS BARKODTEK,IFNULL(A.BEDENKODU,'') AS BEDENKODU,IFNULL(A.BEDENNUMARASI,'') AS BEDENNUMARASI " +
            "FROM MBTADRESYERLESIM A LEFT JOIN STOKLAR S ON S.sto_kod=A.STOKKODU WHERE A.AKTIF=1 ";
        const string AdresListeGrup = " GROUP BY A.STOKKODU,S.sto_isim,A.PARTIKODU,A.LOTNO,A.ADRESKODU,A.BARKODTEK,A.BEDENKODU,A.BEDENNUMARASI HAVING SUM(CASE WHEN A.GIRISCIKISTIPI='G' THEN A.MIKTAR ELSE -A.MIKTAR END)>0 ORDER BY A.ADRESKODU,A.PARTIKODU,A.LOTNO";
        const string AdresListeGrupKumulatif = " GROUP BY A.STOKKODU,S.sto_isim,A.PARTIKODU,A.LOTNO,A.ADRESKODU HAVING SUM(CASE WHEN A.GIRISCIKISTIPI='G' THEN A.MIKTAR ELSE -A.MIKTAR END)>0 ORDER BY A.ADRESKODU,A.PARTIKODU,A.LOTNO";

        [WebMethod]
        public DataSet StokDinamikDepoAdresteNelerVar(string AdresKodu, string depoNo)
        {
            return Kume(AdresListeKolonlari + "AND A.ADRESKODU=@p0 AND A.DEPONO=@p1" + AdresListeGrup, "ADRESTEKILER", AdresKodu ?? "", depoNo ?? "");
        }

        [WebMethod]
        public DataSet StokDinamikDepoAdresteNelerVarKimulatif(string adresKodu, string islemYapilanDepoNo)
        {
            return Kume(AdresListeKolonlari + "AND A.ADRESKODU=@p0 AND A.DEPONO=@p1" + AdresListeGrupKumulatif, "ADRESTEKILER", adresKodu ?? "", islemYapilanDepoNo ?? "");
        }

        /// <summary>What lies in the depot at addresses, stock codes or lots containing the filter text.</summary>
        [WebMethod]
        public DataSet StokDinamikDepoAdresteNelerVarFiltreli(string islemYapilanDepoNo, string filtre)
        {
            return Kume(AdresListeKolonlari + "AND A.DEPONO=@p0 AND (A.ADRESKODU LIKE @p1 OR A.STOKKODU LIKE @p1 OR A.PARTIKODU LIKE @p1)" + AdresListeGrup, "ADRESTEKILER",
                        islemYapilanDepoNo ?? "", "%" + (filtre ?? "") + "%");
        }

        [WebMethod]
        public DataSet StokDinamikDepoHangiAdreslerde(string dinamikDepoStokKodu, string islemYapilanDepoNo)
        {
            return Kume(AdresListeKolonlari + "AND A.STOKKODU=@p0 AND A.DEPONO=@p1" + AdresListeGrup, "ADRESLER", StokKoduBul(dinamikDepoStokKodu), islemYapilanDepoNo ?? "");
        }

        [WebMethod]
        public DataSet StokDinamikDepoHangiAdreslerdeKimulatif(string dinamikDepoStokKodu, string islemYapilanDepoNo)
        {
            return Kume(AdresListeKolonlari + "AND A.STOKKODU=@p0 AND A.DEPONO=@p1" + AdresListeGrupKumulatif, "ADRESLER", StokKoduBul(dinamikDepoStokKodu), islemYapilanDepoNo ?? "");
        }

        [WebMethod]
        public DataSet StokDinamikDepoHangiAdreslerdeStokKoduAdresKodu(string dinamikDepoStokKodu, string dinamikDepoAdresKodu, string islemYapilanDepoNo)
        {
            return Kume(AdresListeKolonlari + "AND A.STOKKODU=@p0 AND A.ADRESKODU=@p1 AND A.DEPONO=@p2" + AdresListeGrup, "ADRESLER",
                        StokKoduBul(dinamikDepoStokKodu), dinamikDepoAdresKodu ?? "", islemYapilanDepoNo ?? "");
        }

        /// <summary>Where a unique label lies in the depot: { address, quantity }, or { "-1", "0" } when nowhere (the callers' mark).</summary>
        [WebMethod]
        public string[] UniqueEtiketDepodaHangiAdreslerde(string uniqueEtiketBarkodu, string islemYapilanDepoNo)
        {
            var t = TabloOku("SELECT ADRESKODU,SUM(CASE WHEN GIRISCIKISTIPI='G' THEN MIKTAR ELSE -MIKTAR END) AS M FROM MBTADRESYERLESIM WHERE AKTIF=1 AND BARKODTEK=@p0 AND DEPONO=@p1 " +
                             "GROUP BY ADRESKODU HAVING M>0 ORDER BY M DESC LIMIT 1", "Y", Kes(uniqueEtiketBarkodu), islemYapilanDepoNo ?? "");
            return t.Rows.Count > 0 ? new[] { t.Rows[0]["ADRESKODU"].ToString(), Convert.ToString(t.Rows[0]["M"], System.Globalization.CultureInfo.InvariantCulture) } : new[] { "-1", "0" };
        }

        /// <summary>Quantity of a unique label at an address: { quantity, stock code }.</summary>
        [WebMethod]
        public string[] UniqueEtiketAdrestekiMiktar(string uniqueEtiketBarkodu, string islemYapilanDepoNo, string adresKodu)
        {
            double m = AdresMiktari("BARKODTEK=@p0 AND DEPONO=@p1 AND ADRESKODU=@p2", Kes(uniqueEtiketBarkodu), islemYapilanDepoNo ?? "", adresKodu ?? "");
            string s = Metin("SELECT STOKKODU FROM ZZZ_MBTETIKETLERIMIZ WHERE BARKODTEK=@p0 ORDER BY ID DESC LIMIT 1", Kes(uniqueEtiketBarkodu));
            return new[] { m.ToString(System.Globalization.CultureInfo.InvariantCulture), s };
        }

        // ---------------------------------------------------------------- lots
        [WebMethod]
        public bool StokPartiLotKartiVarmi(string stokKodu, string partiKodu, int lotNo)
        {
            return Varmi("SELECT 1 FROM PARTILOT WHERE pl_stokkodu=@p0 AND pl_partikodu=@p1 AND pl_lotno=@p2", stokKodu ?? "", partiKodu ?? "", lotNo.ToString());
        }

        /// <summary>As StokPartiLotKartiVarmi: true when the stock has a lot card of this batch and lot (every caller opens the card when it answers false).</summary>
        [WebMethod]
        public bool partiLotKartiVarmiStokKoduKontrol(string stokKodu, string partiKodu, int lotNo)
        {
            return StokPartiLotKartiVarmi(stokKodu, partiKodu, lotNo);
        }

        [WebMethod]
        public void partiLotKaydet(string stokKodu, string partiKodu, int lotNo)
        {
            partiLotKaydetSKTli(stokKodu, partiKodu, lotNo, new DateTime(1899, 12, 30));
        }

        [WebMethod]
        public void partiLotKaydetSKTli(string stokKodu, string partiKodu, int lotNo, DateTime sonKullanmaTarihi)
        {
            if (string.IsNullOrEmpty(partiKodu) || StokPartiLotKartiVarmi(stokKodu, partiKodu, lotNo)) return;
            Ekle("PARTILOT", new[] { "pl_Guid", "pl_stokkodu", "pl_partikodu", "pl_lotno", "pl_son_kullanim_tar", "pl_uretim_tar", "pl_create_date" },
                 new object[] { Yeni(), stokKodu ?? "", partiKodu, lotNo.ToString(), sonKullanmaTarihi, DateTime.Today, DateTime.Now });
        }

        [WebMethod]
        public string PartliLotKartiOku(string stokKodu, string partiKodu, int lotNo, string kolonAdi)
        {
            if (!KolonAdiGecerli(kolonAdi)) return "";
            return Metin("SELECT " + kolonAdi + " FROM PARTILOT WHERE pl_stokkodu=@p0 AND pl_partikodu=@p1 AND pl_lotno=@p2", stokKodu ?? "", partiKodu ?? "", lotNo.ToString());
        }

        /// <summary>Lots of a stock, table PARTILOT, newest expiry last.</summary>
        [WebMethod]
        public DataSet PartiLotListesi(string stokKodu, string islemYapilanDepoNo)
        {
            return Kume("SELECT * FROM PARTILOT WHERE pl_stokkodu=@p0 ORDER BY pl_son_kullanim_tar,pl_partikodu,pl_lotno", "PARTILOT", StokKoduBul(stokKodu));
        }

        /// <summary>Lots of a stock with their quantity in the depot (PartiLotMiktar &gt; 0), table PARTILOTMIKTARLI.</summary>
        [WebMethod]
        public DataSet PartiLotListesiMiktarli(string stokKodu, int islemYapilanDepoNo)
        {
            return Kume("SELECT P.*,(SELECT IFNULL(SUM(CASE WHEN sth_tip IN (0,2) AND sth_giris_depo_no=@p1 THEN sth_miktar ELSE 0 END)-SUM(CASE WHEN sth_tip IN (1,2) AND sth_cikis_depo_no=@p1 THEN sth_miktar ELSE 0 END),0) " +
                        "FROM STOK_HAREKETLERI WHERE sth_stok_kod=P.pl_stokkodu AND sth_parti_kodu=P.pl_partikodu AND sth_lot_no=P.pl_lotno) AS PartiLotMiktar " +
                        "FROM PARTILOT P WHERE P.pl_stokkodu=@p0 AND PartiLotMiktar>0 ORDER BY P.pl_son_kullanim_tar", "PARTILOTMIKTARLI", StokKoduBul(stokKodu), islemYapilanDepoNo);
        }

        /// <summary>True when the expiry of the lot is within the warning days.</summary>
        [WebMethod]
        public bool SKTGunSayisi(string stokKodu, string partiKodu, int lotNo, int sktUyariGunSayisi)
        {
            object skt = Deger("SELECT pl_son_kullanim_tar FROM PARTILOT WHERE pl_stokkodu=@p0 AND pl_partikodu=@p1 AND pl_lotno=@p2", stokKodu ?? "", partiKodu ?? "", lotNo.ToString());
            var t = skt == null ? null : TarihCoz(skt.ToString()) as DateTime?;
            if (t == null || t.Value.Year < 1900) return false;
            return (t.Value.Date - DateTime.Today).TotalDays <= sktUyariGunSayisi;
        }

        /// <summary>The expiry warning days of a stock: its SKTUYARIGUNSAYISI parameter, else the general one.</summary>
        [WebMethod]
        public int SKTGunSayisiStokKodunaGore(string stokKodu)
        {
            string v = parametreDegerOku("SKTUYARIGUNSAYISI", stokKodu ?? "");
            if (v == "") v = parametreDegerOku("SKTUYARIGUNSAYISI", "-1");
            return Tam(v);
        }

        // ---------------------------------------------------------------- lot restrictions (MBTPARTILOTKISITLAMA)
        [WebMethod]
        public bool PartiLotKistKaydetAdresBazli(string islemYapilanDepoNo, string adresKodu, string stokKodu, string partiKodu, string lotNo, int tumPartiLot)
        {
            Calistir("DELETE FROM MBTPARTILOTKISITLAMA WHERE DEPOKODU=@p0 AND ADRESKODU=@p1 AND STOKKODU=@p2 AND PARTIKODU=@p3 AND LOTNO=@p4", islemYapilanDepoNo ?? "", adresKodu ?? "", stokKodu ?? "", partiKodu ?? "", lotNo ?? "");
            return Ekle("MBTPARTILOTKISITLAMA", new[] { "DEPOKODU", "ADRESKODU", "STOKKODU", "PARTIKODU", "LOTNO", "TUMPARTILOT", "KISIT_MIKTAR" },
                new object[] { islemYapilanDepoNo ?? "", adresKodu ?? "", stokKodu ?? "", partiKodu ?? "", lotNo ?? "", tumPartiLot.ToString(), 0 }) > 0;
        }

        /// <summary>Lifts (deletes) the restriction of the lot at the address, or of all lots of the stock there when tumPartiLot=1.</summary>
        [WebMethod]
        public bool PartiLotKilitAcKapaAdresBazli(string kullaniciAdi, string sifre, string islemYapilanDepoNo, string adresKodu, string stokKodu, string partiKodu, string lotNo, int tumPartiLot)
        {
            if (tumPartiLot == 1)
                return Calistir("DELETE FROM MBTPARTILOTKISITLAMA WHERE DEPOKODU=@p0 AND ADRESKODU=@p1 AND STOKKODU=@p2", islemYapilanDepoNo ?? "", adresKodu ?? "", stokKodu ?? "") > 0;
            return Calistir("DELETE FROM MBTPARTILOTKISITLAMA WHERE DEPOKODU=@p0 AND ADRESKODU=@p1 AND STOKKODU=@p2 AND PARTIKODU=@p3 AND LOTNO=@p4", islemYapilanDepoNo ?? "", adresKodu ?? "", stokKodu ?? "", partiKodu ?? "", lotNo ?? "") > 0;
        }

        [WebMethod]
        public bool partiLotKisitVarmiPartiPartiLotKartiAdresBazli(string islemYapilanDepoNo, string adresKodu, string stokKodu, string partiKodu, string lotNo)
        {
            return Varmi("SELECT 1 FROM MBTPARTILOTKISITLAMA WHERE DEPOKODU=@p0 AND ADRESKODU=@p1 AND STOKKODU=@p2 AND ((PARTIKODU=@p3 AND LOTNO=@p4) OR TUMPARTILOT='1')",
                         islemYapilanDepoNo ?? "", adresKodu ?? "", stokKodu ?? "", partiKodu ?? "", lotNo ?? "");
        }

        [WebMethod]
        public bool partiLotKisitTumPartileremi(string islemYapilanDepoNo, string stokKodu, string partiKodu, string lotNo)
        {
            return Varmi("SELECT 1 FROM MBTPARTILOTKISITLAMA WHERE DEPOKODU=@p0 AND STOKKODU=@p1 AND TUMPARTILOT='1'", islemYapilanDepoNo ?? "", stokKodu ?? "");
        }

        // ---------------------------------------------------------------- serials
        [WebMethod]
        public bool seriNumarasiStogamiAit(string seriNumarasi, string okutulacakStokKodu)
        {
            return Varmi("SELECT 1 FROM CIHAZ_HAREKETLERI WHERE ChHar_SeriNo=@p0 AND ChHar_StokKodu=@p1", seriNumarasi ?? "", okutulacakStokKodu ?? "");
        }

        [WebMethod]
        public bool SeriNumarasiKaydet(string kullaniciAdi, string sifre, string stokKodu, string seriNo, DateTime uretimTarihi, DateTime garantiBaslangicTarihi, string aciklama, string aciklama2, string cariKodu, DateTime garantiBitisTarihi, string evrakNo, int durum, string notlar)
        {
            if (string.IsNullOrEmpty(seriNo)) return false;
            if (Varmi("SELECT 1 FROM CIHAZ_HAREKETLERI WHERE ChHar_SeriNo=@p0 AND ChHar_StokKodu=@p1", seriNo, stokKodu ?? "")) return false;
            return Ekle("CIHAZ_HAREKETLERI", new[] { "ChHar_master_uid", "ChHar_StokKodu", "ChHar_SeriNo", "ChHar_aciklama", "ChHar_cari_kodu", "ChHar_evrakno", "ChHar_tarih" },
                new object[] { Yeni(), stokKodu ?? "", seriNo, ((aciklama ?? "") + " " + (aciklama2 ?? "")).Trim(), cariKodu ?? "", evrakNo ?? "", uretimTarihi }) > 0;
        }

        /// <summary>Records the serial read for a stock movement line (MBTOKUTULANSERILER).</summary>
        [WebMethod]
        public bool SeriHareketAktarKaydet(string stokKodu, string seriNo, string kayitSonucu, string stokHareketSatirNo)
        {
            return Ekle("MBTOKUTULANSERILER", new[] { "STOKKODU", "SERINO", "KAYITSONUCU", "STOKHAREKETSATIRNO", "TARIH", "AKTIF" },
                new object[] { stokKodu ?? "", seriNo ?? "", kayitSonucu ?? "", stokHareketSatirNo ?? "", DateTime.Now, 1 }) > 0;
        }

        // ---------------------------------------------------------------- prices and taxes
        /// <summary>Sale price of the stock in a price list (STOK_SATIS_FIYAT_LISTELERI), the depot's own before the general one (depot 0).</summary>
        [WebMethod]
        public double fn_StokSatisFiyati(string stokKodu, int fiyatListesi, int islemYapilanDepoNo)
        {
            return Sayi("SELECT sfiyat_fiyati FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=@p0 AND sfiyat_listesirano=@p1 AND sfiyat_deposirano IN (@p2,0) ORDER BY sfiyat_deposirano DESC LIMIT 1",
                        stokKodu ?? "", fiyatListesi, islemYapilanDepoNo);
        }

        [WebMethod]
        public double StokSatisFiyati(string stokKodu, string depoKodu, int FiyatListeNo)
        {
            return fn_StokSatisFiyati(stokKodu, FiyatListeNo, Tam(depoKodu));
        }

        [WebMethod]
        public string stokFiyatiNe(string stokKoduEtiket, string islemYapilanDepoNo)
        {
            return fn_StokSatisFiyati(stokKoduEtiket, 1, Tam(islemYapilanDepoNo)).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Price of one unit: the list price divided by the first unit's factor.</summary>
        [WebMethod]
        public string stokBirimFiyatiHesaplayarakBul(string stokKoduEtiket, string islemYapilanDepoNo)
        {
            double f = fn_StokSatisFiyati(stokKoduEtiket, 1, Tam(islemYapilanDepoNo));
            double k = Sayi("SELECT sto_birim1_katsayi FROM STOKLAR WHERE sto_kod=@p0", stokKoduEtiket ?? "");
            return (k > 0 ? f / k : f).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        [WebMethod]
        public string stokBirimFiyatiNe(string stokKoduEtiket, string islemYapilanDepoNo, string birimFiyatTipi)
        {
            int liste = Tam(birimFiyatTipi);
            return fn_StokSatisFiyati(stokKoduEtiket, liste > 0 ? liste : 1, Tam(islemYapilanDepoNo)).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        [WebMethod]
        public DateTime stokFiyatiDegisiklikTarihi(string stokKoduEtiket, string islemYapilanDepoNo)
        {
            object v = Deger("SELECT MAX(fid_create_date) FROM STOK_FIYAT_DEGISIKLIKLERI WHERE fid_stok_kod=@p0 AND fid_depo_no IN (@p1,0)", stokKoduEtiket ?? "", Tam(islemYapilanDepoNo));
            var t = v == null ? DBNull.Value : TarihCoz(v.ToString());
            return t is DateTime d ? d : new DateTime(1899, 12, 30);
        }

        /// <summary>Last purchase price: the unit price of the newest entry (tip 0, cins 0 purchase) of the stock.</summary>
        [WebMethod]
        public double fn_SonAlisFiyati(string stokKodu, string islemYapilanDepoNo)
        {
            return Sayi("SELECT CASE WHEN sth_miktar<>0 THEN sth_tutar/sth_miktar ELSE 0 END FROM STOK_HAREKETLERI WHERE sth_stok_kod=@p0 AND sth_tip=0 AND sth_normal_iade=0 AND sth_cari_kodu<>'' ORDER BY sth_tarih DESC,sth_RECno DESC LIMIT 1", stokKodu ?? "");
        }

        /// <summary>{ currency of the last purchase, its unit price in that currency }.</summary>
        [WebMethod]
        public double[] fn_SonAlisFiyatiMillilestirme(string stokKodu, string islemYapilanDepoNo, string eximKodu)
        {
            var t = TabloOku("SELECT sth_har_doviz_cinsi,CASE WHEN sth_miktar<>0 THEN sth_tutar/sth_miktar ELSE 0 END AS F FROM STOK_HAREKETLERI WHERE sth_stok_kod=@p0 AND sth_tip=0 AND sth_normal_iade=0 " +
                             "AND (@p1='' OR sth_exim_kodu=@p1) ORDER BY sth_tarih DESC,sth_RECno DESC LIMIT 1", "F", stokKodu ?? "", eximKodu ?? "");
            return t.Rows.Count > 0 ? new[] { SayiyaCevir(t.Rows[0][0]), SayiyaCevir(t.Rows[0][1]) } : new[] { 0d, 0d };
        }

        /// <summary>Purchase price from the supplier's purchase terms (SATINALMA_SARTLARI), newest first; else the last purchase price.</summary>
        [WebMethod]
        public double fn_StokAlisFiyati(string stokKodu, string inoutTcknVergiNo)
        {
            object v = Deger("SELECT sas_brut_fiyat FROM SATINALMA_SARTLARI WHERE sas_stok_kod=@p0 AND sas_cari_kod=@p1 ORDER BY sas_basla_tarih DESC LIMIT 1", stokKodu ?? "", inoutTcknVergiNo ?? "");
            return v != null ? SayiyaCevir(v) : fn_SonAlisFiyati(stokKodu, "");
        }

        /// <summary>Weighted average entry price of the stock in the depot.</summary>
        [WebMethod]
        public double OrtalamaFiyat(string stokKodu, int islemYapilanDepoNo)
        {
            return Sayi("SELECT CASE WHEN SUM(sth_miktar)<>0 THEN SUM(sth_tutar)/SUM(sth_miktar) ELSE 0 END FROM STOK_HAREKETLERI WHERE sth_stok_kod=@p0 AND sth_tip=0 AND sth_giris_depo_no=@p1", stokKodu ?? "", islemYapilanDepoNo);
        }

        /// <summary>VAT rate of a VAT pointer: the KDVORANI&lt;n&gt; system parameter (the ERP's rate table is not kept here).</summary>
        [WebMethod]
        public double kdvOraniOku(string vergiPntr)
        {
            return SayiyaCevir(parametreDegerOku("KDVORANI" + Kes(vergiPntr), "-1"));
        }

        [WebMethod]
        public double dovizKurBulDouble(DateTime tarih, string dovizCinsi, string kurTipi)
        {
            return fn_KurBul(tarih, dovizCinsi, kurTipi);
        }

        /// <summary>Rate of a currency from the ERP's DOVIZ_KURLARI as the SQL stand-in's fn_KurBul reads it: the newest day up to
        /// the date, dov_fiyat1..4 for rate kinds 1-4 and dov_fiyat1 for another kind (nationalisation and a customer's
        /// cari_kur_cinsi pass 0); 1 for the local currency (0), 0 when no rate is entered.</summary>
        [WebMethod]
        public double fn_KurBul(DateTime tarih, string dovizTipi, string kurCalismaSekli)
        {
            int d = Tam(dovizTipi), tip = Tam(kurCalismaSekli);
            if (d == 0) return 1;
            if (tip < 1 || tip > 4) tip = 1;
            return Sayi("SELECT dov_fiyat" + tip + " FROM DOVIZ_KURLARI WHERE dov_no=@p0 AND dov_tarih<@p1 ORDER BY dov_tarih DESC LIMIT 1", d, Gun(tarih.Date.AddDays(1)));
        }

        [WebMethod]
        public bool stokYerliUretimMi(string stokKoduEtiket)
        {
            return Tam(stokKolonOku(stokKoduEtiket, "sto_yerli_yabanci")) == 0 && StokKartiVarmi(stokKoduEtiket);
        }

        [WebMethod]
        public bool EximKoduVarmi(string eximKodu)
        {
            return Varmi("SELECT 1 FROM STOK_HAREKETLERI WHERE sth_exim_kodu=@p0", eximKodu ?? "");
        }

        /// <summary>A stock entered under an export registration may leave only while its quantity under that registration is positive.</summary>
        [WebMethod]
        public bool StokCikabilirmiIhracatKayitli(string gtestok)
        {
            return Sayi("SELECT IFNULL(SUM(CASE WHEN sth_tip=0 THEN sth_miktar WHEN sth_tip=1 THEN -sth_miktar ELSE 0 END),0) FROM STOK_HAREKETLERI WHERE sth_stok_kod=@p0 AND sth_exim_kodu<>''", gtestok ?? "") > 0;
        }

        [WebMethod]
        public string stokTedarikcisiKim(string musteriKodu)
        {
            return Metin("SELECT sto_sat_cari_kod FROM STOKLAR WHERE sto_kod=@p0", musteriKodu ?? "");
        }

        [WebMethod]
        public string stokTedarikcisiKimDepoBazli(string musteriKodu, string islemYapilanDepoNo)
        {
            return stokTedarikcisiKim(musteriKodu);
        }

        // ---------------------------------------------------------------- recipes and sets
        [WebMethod]
        public bool UrunRecetesiVarmi(string kullaniciAdi, string sifre, string sth_stok_kod)
        {
            return Varmi("SELECT 1 FROM URUN_RECETELERI WHERE rec_anakod=@p0", sth_stok_kod ?? "");
        }

        [WebMethod]
        public bool UrunSetmi(string kullaniciAdi, string sifre, string sth_stok_kod)
        {
            return Varmi("SELECT 1 FROM URUN_RECETELERI WHERE rec_anakod=@p0 AND rec_set_fl=1", sth_stok_kod ?? "");
        }

        [WebMethod]
        public double UrunSetMiktari(string kullaniciAdi, string sifre, string sth_stok_kod)
        {
            return Sayi("SELECT IFNULL(SUM(rec_tuketim_miktar),0) FROM URUN_RECETELERI WHERE rec_anakod=@p0 AND rec_set_fl=1", sth_stok_kod ?? "");
        }
    }
}
