// Stand-in for the automation web service (WSOtomasyon/WebService.asmx): system, session, user, parameter, depot,
// printer/template, message and licence operations. Works on the SQLite file of the SQL Server stand-in; the
// licence operations answer as a licence server that always refuses.
using System;
using System.Data;
using System.Globalization;
using System.Web.Services;
using static OtomasyonServisi.Veritabani;

namespace OtomasyonServisi.WSOtomasyon
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public partial class WebService : System.Web.Services.WebService
    {
        /// <summary>The program version this service was made for (frmServerGiris/frmTerminalGiris compare it).</summary>
        public const string ServisVersiyonu = "1.0.1.7";

        static string Kes(string s) { return (s ?? "").Trim(); }
        static string Tarih(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture); }
        static string Gun(DateTime d) { return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
        static int Tam(string s) { int i; return int.TryParse(Kes(s), out i) ? i : 0; }

        // ---------------------------------------------------------------- system
        [WebMethod] public string WebServiceVersion() { return ServisVersiyonu; }
        [WebMethod] public string NorveliaDepoOtomasyonuVersiyonu() { return ServisVersiyonu; }
        [WebMethod] public DateTime SistemZamani() { return DateTime.Now; }
        [WebMethod] public bool BaglantiTesti() { return Varmi("SELECT 1"); }

        /// <summary>Name of the ERP database: the catalog of the SQL connection string.</summary>
        [WebMethod]
        public string VeriTabaniAdi()
        {
            return new System.Data.SqlClient.SqlConnectionStringBuilder(TSql.BaglantiCumlesi).InitialCatalog;
        }

        // ---------------------------------------------------------------- licences: a licence server that always refuses
        [WebMethod] public bool TerminalLisansiVarmi(string terminalNo) { return false; }
        [WebMethod] public string DinamikDepoLisansiVarmi() { return "0"; }
        [WebMethod] public string UretimLisansiVarmi() { return "0"; }

        // ---------------------------------------------------------------- users and sessions
        /// <summary>As SistemIslemleri.kullaniciGirisKontrol: an active user with this name and password.</summary>
        [WebMethod]
        public bool KullaniciGirisKontrol(string kullaniciAdi, string sifre)
        {
            return Varmi("SELECT 1 FROM MBTKULLANICILAR WHERE KULLANICIADI=@p0 AND SIFRE=@p1 AND AKTIF=1", kullaniciAdi ?? "", sifre ?? "");
        }

        /// <summary>Permission rows of the user, each with the user's default depot, aisle and printers.</summary>
        [WebMethod]
        public DataSet KullaniciYetkileriniYukle(string kullaniciAdi)
        {
            return Kume("SELECT Y.*,K.DEPONO,K.REYONKODU,K.VARSAYILANETIKETYAZICISI,K.VARSAYILANEVRAKYAZICISI FROM MBTYETKILER Y,MBTKULLANICILAR K " +
                        "WHERE Y.KULLANICIADI=K.KULLANICIADI AND Y.KULLANICIADI=@p0", "MBTYETKILER", kullaniciAdi ?? "");
        }

        /// <summary>The device id of the user's open session, "" when none is open.</summary>
        [WebMethod]
        public string AcikOturumVarmi(string kullaniciAdi)
        {
            return Metin("SELECT CIHAZID FROM MBTOTURUMLAR WHERE KULLANICIADI=@p0 AND AKTIF=1 ORDER BY ID DESC LIMIT 1", kullaniciAdi ?? "");
        }

        [WebMethod]
        public bool OturumKaydet(string terminalNo, string kullaniciAdi, string cihazId)
        {
            return Ekle("MBTOTURUMLAR", new[] { "TERMINALNO", "KULLANICIADI", "CIHAZID", "GIRISZAMANI", "AKTIF" },
                        new object[] { terminalNo ?? "", kullaniciAdi ?? "", cihazId ?? "", DateTime.Now, 1 }) > 0;
        }

        [WebMethod]
        public bool OturumuKapat(string kullaniciAdi)
        {
            return Calistir("UPDATE MBTOTURUMLAR SET AKTIF=0,CIKISZAMANI=@p1 WHERE KULLANICIADI=@p0 AND AKTIF=1", kullaniciAdi ?? "", DateTime.Now) >= 0;
        }

        // ---------------------------------------------------------------- parameters
        /// <summary>As SistemIslemleri.parametreDegerOku: DEGER of MBTSISTEMPARAMETRELERI for the name and depot, "" when absent.</summary>
        [WebMethod]
        public string parametreDegerOku(string parametreAdi, string depoNo)
        {
            return Metin("SELECT DEGER FROM MBTSISTEMPARAMETRELERI WHERE PARAMETREADI=@p0 AND DEPOKODU=@p1", parametreAdi ?? "", depoNo ?? "");
        }

        // ---------------------------------------------------------------- depots
        /// <summary>
        /// Depots in dep_no order, table DEPOLAR. With a user and document type (the VallaRo form), limited to the user's
        /// MBTDEPOKISITLAMA list ("*" for quotes, "." for commas, "HEPSI" or none = all), as IslemlerOflline.DepoListesi does.
        /// </summary>
        [WebMethod]
        public DataSet DepoListesi(string kullaniciAdi, string modulKodu)
        {
            string kisit = "";
            if (!string.IsNullOrEmpty(kullaniciAdi))
                kisit = Metin("SELECT DEPOKODLARI FROM MBTDEPOKISITLAMA WHERE KULLANICIADI=@p0 AND EVRAKTIPI=@p1", kullaniciAdi, modulKodu ?? "");
            var ds = Kume("SELECT * FROM DEPOLAR ORDER BY dep_no ASC", "DEPOLAR");
            if (kisit != "" && kisit != "HEPSI")
            {
                var izinli = kisit.Replace("*", "").Split('.');
                var t = ds.Tables[0];
                for (int i = t.Rows.Count - 1; i >= 0; i--)
                    if (Array.IndexOf(izinli, t.Rows[i]["dep_no"].ToString()) < 0) t.Rows.RemoveAt(i);
                t.AcceptChanges();
            }
            return ds;
        }

        /// <summary>The depot type used for transfers (DAT) in this depot: the DEPOTIPIDAT parameter of the depot.</summary>
        [WebMethod]
        public string depodaUgulanacakDepoTipiDAT(string islemYapilanDepoNo)
        {
            return parametreDegerOku("DEPOTIPIDAT", islemYapilanDepoNo);
        }

        [WebMethod]
        public string depodaUgulanacakDepoTipiIrsaliye(string islemYapilanDepoNo)
        {
            return parametreDegerOku("DEPOTIPIIRSALIYE", islemYapilanDepoNo);
        }

        [WebMethod]
        public bool AdresKoduVarmi(string adresKodu, string islemYapilanDepoNo)
        {
            return Varmi("SELECT 1 FROM MBTADRESKODLARI WHERE ADRESKODU=@p0 AND DEPONO=@p1", adresKodu ?? "", islemYapilanDepoNo ?? "");
        }

        [WebMethod]
        public bool RampaKoduVarmi(string rampaNo, string islemYapilanDepoNo)
        {
            return Varmi("SELECT 1 FROM MBTRAMPAKODLARI WHERE RAMPAKODU=@p0 AND DEPOKODU=@p1", rampaNo ?? "", islemYapilanDepoNo ?? "");
        }

        [WebMethod]
        public DataSet SorumlulukMerkezleri()
        {
            return Kume("SELECT * FROM SORUMLULUK_MERKEZLERI ORDER BY som_kod", "SORUMLULUK_MERKEZLERI");
        }

        [WebMethod]
        public DataSet CariPersonelleri()
        {
            return Kume("SELECT *,TRIM(IFNULL(cari_per_adi,'') || ' ' || IFNULL(cari_per_soyadi,'')) AS cari_per_tam_adi FROM CARI_PERSONEL_TANIMLARI ORDER BY cari_per_kod", "CARI_PERSONEL_TANIMLARI");
        }

        // ---------------------------------------------------------------- templates (MBTEVRAKSABLONLAR: SABLONTIPI STOK = stock labels, EVRAKTIPI = document kind) and printers
        [WebMethod]
        public DataSet EtiketSablonlari()
        {
            return Kume("SELECT * FROM MBTEVRAKSABLONLAR WHERE SABLONTIPI='STOK' ORDER BY DOSYAADI", "MBTEVRAKSABLONLAR");
        }

        [WebMethod]
        public DataSet SablonlarTipineGore(string sablonTipi)
        {
            return Kume("SELECT * FROM MBTEVRAKSABLONLAR WHERE EVRAKTIPI=@p0 OR EVRAKTIPI LIKE @p1 ORDER BY DOSYAADI", "MBTEVRAKSABLONLAR", sablonTipi ?? "", (sablonTipi ?? "") + "%");
        }

        [WebMethod]
        public DataSet YazicilariListele(string depoNo, string tipi)
        {
            return Kume("SELECT * FROM MBTYAZICITANIMLARI WHERE DEPONO=@p0 AND TIPI=@p1 AND AKTIF=1 ORDER BY SIRANO", "MBTYAZICITANIMLARI", depoNo ?? "", tipi ?? "");
        }

        // ---------------------------------------------------------------- messages
        /// <summary>The last message between the two users (as Mesajlasma.MesajOzetBilgi reads it).</summary>
        [WebMethod]
        public DataSet MesajOzetBilgi(string gonderen, string alici)
        {
            return Kume("SELECT * FROM MBTMESAJLASMA WHERE GONDEREN=@p0 AND ALICI=@p1 ORDER BY ID DESC LIMIT 1", "MBTMESAJLASMA", gonderen ?? "", alici ?? "");
        }

        /// <summary>Number of unread messages to the user.</summary>
        [WebMethod]
        public int YeniMesajVarmi(string kullaniciAdi)
        {
            return Tamsayi("SELECT COUNT(*) FROM MBTMESAJLASMA WHERE ALICI=@p0 AND (OKUNMAZAMANI IS NULL OR OKUNMAZAMANI='')", kullaniciAdi ?? "");
        }

        // ---------------------------------------------------------------- client SQL (T-SQL, run through the SQL Server stand-in)
        [WebMethod]
        public bool sqlCalistir(string kullaniciAdi, string sifre, string sql)
        {
            return TSql.Calistir(sql);
        }

        [WebMethod]
        public DataSet DataSetDondur(string sql, string tabloAdi)
        {
            var ds = new DataSet("NewDataSet");
            ds.Tables.Add(TSql.Tablo(sql, tabloAdi));
            return ds;
        }

        /// <summary>One column of the first row: SELECT TOP 1 kolon FROM tablo kosul; "" when nothing is found.</summary>
        [WebMethod]
        public string tablodanVeriOku(string kolonAdi, string tabloAdi, string kosul)
        {
            var t = TSql.Tablo("SELECT TOP 1 " + kolonAdi + " FROM " + tabloAdi + " " + (kosul ?? ""), "SONUC");
            return t.Rows.Count > 0 && t.Columns.Count > 0 ? Convert.ToString(t.Rows[0][0], CultureInfo.InvariantCulture) : "";
        }

        /// <summary>True when the lock column of the first matching row is set.</summary>
        [WebMethod]
        public bool EvrakKilitlimi(string kolonAdi, string tabloAdi, string kosul)
        {
            string v = tablodanVeriOku(kolonAdi, tabloAdi, kosul);
            return v == "1" || v.Equals("True", StringComparison.OrdinalIgnoreCase);
        }
    }
}
