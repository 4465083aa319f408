/*
 * Holds the SQL text behind the reporting views and installs those views in the database.
 * ViewleriOlustur takes each query string, puts CREATE VIEW or ALTER VIEW in front of it depending
 * on whether clsGuncelle's tabloVarmi finds that name, and runs the result through sqlCalistir.
 * The strings are mutable static fields read when the method runs, so any change to them must
 * happen before ViewleriOlustur is called. The lookup queries share an Id, name and code column
 * shape, and the sales query exposes matching Id and code values for each movement row.
 */
using System.Linq;

namespace VallaRo
{
    public static class RaporSqlleri
    {
        public static void ViewleriOlustur()
        {
            clsGuncelle cG = new clsGuncelle();
            // A missing view is created and an existing one is altered, so the method can run
            // again without issuing CREATE on a name that already exists.
            if (!cG.tabloVarmi("Sectors"))
                cG.sqlCalistir("CREATE VIEW Sectors AS " + sqlSektorler, false);
            else
                cG.sqlCalistir("ALTER VIEW Sectors AS " + sqlSektorler, false);

            if (!cG.tabloVarmi("Sales"))
                cG.sqlCalistir("CREATE VIEW Sales AS " + sqlSatisRaporlari, false);
            else
                cG.sqlCalistir("ALTER VIEW Sales AS " + sqlSatisRaporlari, false);

            if (!cG.tabloVarmi("Regions"))
                cG.sqlCalistir("CREATE VIEW Regions AS " + sqlBolgeler, false);
            else
                cG.sqlCalistir("ALTER VIEW Regions AS " + sqlBolgeler, false);

            if (!cG.tabloVarmi("Products"))
                cG.sqlCalistir("CREATE VIEW Products AS " + sqlBolgeler, false);
            else
                cG.sqlCalistir("ALTER VIEW Products AS " + sqlBolgeler, false);

            if (!cG.tabloVarmi("Products"))
                cG.sqlCalistir("CREATE VIEW Products AS " + sqlStoklar, false);
            else
                cG.sqlCalistir("ALTER VIEW Products AS " + sqlStoklar, false);

            // Channels is built from the staff query, so its columns are Id, PlasiyerAdi and
            // PlasiyerKodu.
            if (!cG.tabloVarmi("Channels"))
                cG.sqlCalistir("CREATE VIEW Channels AS " + sqlPersoneller, false);
            else
                cG.sqlCalistir("ALTER VIEW Channels AS " + sqlPersoneller, false);

      
        }
        /// <summary>
        /// The first SELECT adds a placeholder row with Id 0. UNION removes duplicates, so that row
        /// appears once, and only when STOK_SEKTORLERI has at least one row. UNION also takes its
        /// column names from the first SELECT, so the view exposes SektorAdi, not Sector_Name.
        /// </summary>
        public static string sqlSektorler = @"SELECT Id=0, SektorAdi='Tanımsız',SektorKodu='0' FROM dbo.STOK_SEKTORLERI
UNION
SELECT TOP (100) PERCENT sktr_RECno AS Id, sktr_ismi AS Sector_Name,sktr_kod As SektorKodu
FROM     dbo.STOK_SEKTORLERI";


        /// <summary>
        /// Returns one row for each stock movement that passes the WHERE filters, joined to its
        /// stock item. BirimFiyat is amount divided by quantity, and NULLIF turns a zero quantity
        /// into NULL instead of a division error: sth_tutar 150 and sth_miktar 3 give 50. Each
        /// region, staff and sector column comes from a scalar subquery keyed on the movement's
        /// account or staff code. No match yields '0', and more than one match makes SQL Server
        /// raise an error.
        /// </summary>
        public static string sqlSatisRaporlari =
@"SELECT dbo.STOK_HAREKETLERI.sth_RECno AS Id, dbo.STOK_HAREKETLERI.sth_miktar AS Miktar, 
                  dbo.STOK_HAREKETLERI.sth_tutar / NULLIF(dbo.STOK_HAREKETLERI.sth_miktar, 0) AS BirimFiyat, dbo.STOK_HAREKETLERI.sth_iskonto1 AS Iskonto, 
                  dbo.STOK_HAREKETLERI.sth_tutar AS Tutar,
				  dbo.STOK_HAREKETLERI.sth_tarih AS Tarih, dbo.STOKLAR.sto_RECno AS StokId,
				  sto_kod As StokKodu,
                  sto_isim As StokAdi,
                      ISNULL((SELECT dbo.CARI_HESAP_BOLGELERI.bol_RECno
                       FROM      dbo.CARI_HESAP_BOLGELERI INNER JOIN
                                         dbo.CARI_HESAPLAR ON dbo.CARI_HESAP_BOLGELERI.bol_kod = dbo.CARI_HESAPLAR.cari_bolge_kodu
                       WHERE   (dbo.CARI_HESAPLAR.cari_kod = dbo.STOK_HAREKETLERI.sth_cari_kodu)),'0') AS BolgeId,
					   ISNULL((SELECT dbo.CARI_HESAP_BOLGELERI.bol_kod
                       FROM      dbo.CARI_HESAP_BOLGELERI INNER JOIN
                                         dbo.CARI_HESAPLAR ON dbo.CARI_HESAP_BOLGELERI.bol_kod = dbo.CARI_HESAPLAR.cari_bolge_kodu
                       WHERE   (dbo.CARI_HESAPLAR.cari_kod = dbo.STOK_HAREKETLERI.sth_cari_kodu)),'0') AS BolgeKodu,
					    ISNULL((SELECT dbo.CARI_HESAP_BOLGELERI.bol_ismi
                       FROM      dbo.CARI_HESAP_BOLGELERI INNER JOIN
                                         dbo.CARI_HESAPLAR ON dbo.CARI_HESAP_BOLGELERI.bol_kod = dbo.CARI_HESAPLAR.cari_bolge_kodu
                       WHERE   (dbo.CARI_HESAPLAR.cari_kod = dbo.STOK_HAREKETLERI.sth_cari_kodu)),'0') AS BolgeAdi,
					   ISNULL((SELECT ISNULL(per_RECno,0) from .PERSONELLER WHERE per_kod=sth_plasiyer_kodu),'0')  AS PlasiyerId,
					   sth_plasiyer_kodu As PlasiyerKodu,
					   ISNULL((SELECT ISNULL(per_adi + ' ' + per_soyadi ,0) from .PERSONELLER WHERE per_kod=sth_plasiyer_kodu),'0')  AS PlasiyerAdi,
                      ISNULL((SELECT dbo.STOK_SEKTORLERI.sktr_RECno
                       FROM      dbo.STOK_SEKTORLERI INNER JOIN
                                         dbo.CARI_HESAPLAR AS CARI_HESAPLAR_1 ON dbo.STOK_SEKTORLERI.sktr_kod = CARI_HESAPLAR_1.cari_sektor_kodu
                       WHERE   (CARI_HESAPLAR_1.cari_kod = dbo.STOK_HAREKETLERI.sth_cari_kodu)),'0') AS SektorId,
					   ISNULL((SELECT dbo.STOK_SEKTORLERI.sktr_kod
                       FROM      dbo.STOK_SEKTORLERI INNER JOIN
                                         dbo.CARI_HESAPLAR AS CARI_HESAPLAR_1 ON dbo.STOK_SEKTORLERI.sktr_kod = CARI_HESAPLAR_1.cari_sektor_kodu
                       WHERE   (CARI_HESAPLAR_1.cari_kod = dbo.STOK_HAREKETLERI.sth_cari_kodu)),'0') AS SektorKodu,
					   ISNULL((SELECT dbo.STOK_SEKTORLERI.sktr_ismi
                       FROM      dbo.STOK_SEKTORLERI INNER JOIN
                                         dbo.CARI_HESAPLAR AS CARI_HESAPLAR_1 ON dbo.STOK_SEKTORLERI.sktr_kod = CARI_HESAPLAR_1.cari_sektor_kodu
                       WHERE   (CARI_HESAPLAR_1.cari_kod = dbo.STOK_HAREKETLERI.sth_cari_kodu)),'0') AS SektorAdi

FROM     dbo.STOK_HAREKETLERI INNER JOIN
                  dbo.STOKLAR ON dbo.STOK_HAREKETLERI.sth_stok_kod = dbo.STOKLAR.sto_kod
WHERE  (dbo.STOK_HAREKETLERI.sth_evraktip IN (1, 4)) AND (dbo.STOK_HAREKETLERI.sth_tip = 1) AND (dbo.STOK_HAREKETLERI.sth_normal_iade = 0) 
                  AND (dbo.STOK_HAREKETLERI.sth_cins IN (0, 1, 2, 3))";


        /// <summary>
        /// Uses the same placeholder-plus-UNION pattern as sqlSektorler, so the Id 0 row appears
        /// only when CARI_HESAP_BOLGELERI is not empty.
        /// </summary>
        public static string sqlBolgeler = @"SELECT Id=0, BolgeAdi='Tanımsız',BolgeKodu='0' FROM dbo.CARI_HESAP_BOLGELERI
UNION
SELECT bol_RECno AS Id, bol_ismi AS BolgeAdi,bol_kod as BolgeKodu
FROM     dbo.CARI_HESAP_BOLGELERI";

        public static string sqlStoklar = @"SELECT sto_RECno AS Id, sto_isim AS StokAdi,sto_kod as StokKodu
FROM     dbo.STOKLAR";

        /// <summary>
        /// The staff name is first and last name joined by a space; under default settings, a NULL
        /// in either part makes the whole name NULL.
        /// </summary>
        public static string sqlPersoneller = @"SELECT Id=0, PlasiyerAdi='Tanımsız',PlasiyerKodu='0' FROM dbo.PERSONELLER
UNION
SELECT per_RECno AS Id, (per_adi + ' '+ per_soyadi) AS PlasiyerAdi,per_kod as PlasiyerKodu
FROM  dbo.PERSONELLER";
    }
}
