using System;
using System.Data.SqlClient;

namespace WS
{
    /// <summary>
    /// Stock look-ups for label printing (names, units, barcodes, prices, domestic production,
    /// batch/lot cards), read from the ERP tables through frmServerGiris.connString. Every method
    /// answers an empty string (or false) when nothing is found or the query fails.
    /// </summary>
    public class Stoklar
    {
        private static string tekDeger(string sql, params SqlParameter[] parametreler)
        {
            string sonuc = "";
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddRange(parametreler);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read()) sonuc = dr[0].ToString();
                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
                sonuc = "";
            }
            return sonuc;
        }

        private static SqlParameter parametre(string ad, object deger)
        {
            return new SqlParameter(ad, deger ?? DBNull.Value);
        }

        public static string stokAdiNe(string stokKodu)
        {
            return clsStok.stokAdiNe(stokKodu);
        }

        public static string stokBirimNe(string stokKodu)
        {
            return clsStok.stokBirim1Ne(stokKodu);
        }

        public static string stokBirimNe2(string stokKodu) { return stokKolonOku(stokKodu, "sto_birim2_ad"); }
        public static string stokBirimNe3(string stokKodu) { return stokKolonOku(stokKodu, "sto_birim3_ad"); }
        public static string stokBirimNe4(string stokKodu) { return stokKolonOku(stokKodu, "sto_birim4_ad"); }

        /// <summary>
        /// One STOKLAR column of a stock. The column name is a fixed name from the caller (or the
        /// column chosen in the system parameters), never user input.
        /// </summary>
        public static string stokKolonOku(string stokKodu, string kolonAdi)
        {
            return tekDeger("SELECT " + kolonAdi + " AS SONUC FROM STOKLAR WHERE sto_kod=@stokKodu", parametre("@stokKodu", stokKodu));
        }

        /// <summary>
        /// The stock's first barcode, main unit first.
        /// </summary>
        public static string stokBarkodNe(string stokKodu)
        {
            return tekDeger("SELECT TOP 1 bar_kodu FROM BARKOD_TANIMLARI WHERE bar_stokkodu=@stokKodu ORDER BY bar_birimpntr ASC", parametre("@stokKodu", stokKodu));
        }

        /// <summary>
        /// The unit number (1..4) whose name is birimKodu, empty when no unit has that name.
        /// </summary>
        public static string stokBirimNoNe(string stokKodu, string birimKodu)
        {
            for (int i = 1; i <= 4; i++)
            {
                if (stokKolonOku(stokKodu, "sto_birim" + i + "_ad") == birimKodu) return i.ToString();
            }
            return "";
        }

        /// <summary>
        /// The factor of unit birimNo (1..4), as stored (the ERP writes "contains" factors negative).
        /// </summary>
        public static string stokBirimKatsayiNe(string stokKodu, string birimNo)
        {
            int no;
            if (!int.TryParse(birimNo, out no) || no < 1 || no > 4) return "";
            return stokKolonOku(stokKodu, "sto_birim" + no + "_katsayi");
        }

        /// <summary>
        /// The sale price of price list 1 for the warehouse; a warehouse row wins over the row
        /// for all warehouses (0).
        /// </summary>
        public static string stokFiyatiNe(string stokKodu, string depoNo)
        {
            return tekDeger("SELECT TOP 1 sfiyat_fiyati FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=@stokKodu AND sfiyat_listesirano=1 AND (sfiyat_deposirano=@depoNo OR sfiyat_deposirano=0) ORDER BY sfiyat_deposirano DESC",
                parametre("@stokKodu", stokKodu), parametre("@depoNo", depoNo));
        }

        /// <summary>
        /// When that price was last changed, as a DateTime; an empty string when there is no price.
        /// </summary>
        public static object stokFiyatiDegisiklikTarihi(string stokKodu, string depoNo)
        {
            string tarih = tekDeger("SELECT TOP 1 sfiyat_lastup_date FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=@stokKodu AND sfiyat_listesirano=1 AND (sfiyat_deposirano=@depoNo OR sfiyat_deposirano=0) ORDER BY sfiyat_deposirano DESC",
                parametre("@stokKodu", stokKodu), parametre("@depoNo", depoNo));
            DateTime sonuc;
            if (DateTime.TryParse(tarih, out sonuc)) return sonuc;
            return "";
        }

        private static double sayi(string deger)
        {
            double sonuc;
            if (double.TryParse((deger ?? "").Replace(",", "."), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out sonuc)) return sonuc;
            return 0;
        }

        /// <summary>
        /// The price per unit birimNo: price times the unit's factor, divided by the unit's
        /// weight (a zero factor or weight counts as 1), so a shelf label can show e.g. the price
        /// per kilo.
        /// </summary>
        public static string stokBirimFiyatiNe(string stokKodu, string depoNo, string birimNo)
        {
            int no;
            if (!int.TryParse(birimNo, out no) || no < 1 || no > 4) no = 1;
            double fiyat = sayi(stokFiyatiNe(stokKodu, depoNo));
            double katsayi = Math.Abs(sayi(stokKolonOku(stokKodu, "sto_birim" + no + "_katsayi")));
            double agirlik = sayi(stokKolonOku(stokKodu, "sto_birim" + no + "_agirlik"));
            if (katsayi == 0) katsayi = 1;
            if (agirlik == 0) agirlik = 1;
            return Math.Round(fiyat * katsayi / agirlik, 2).ToString();
        }

        /// <summary>
        /// The unit price worked out from the main unit (BIRIMFIYATBIRIMNO = -1): price times
        /// the main unit's factor divided by its weight.
        /// </summary>
        public static string stokBirimFiyatiHesaplayarakBul(string stokKodu, string depoNo)
        {
            return stokBirimFiyatiNe(stokKodu, depoNo, "1");
        }

        /// <summary>
        /// The value of the STOKLAR column chosen as YERLIURETIMKOLONU (the origin), empty when
        /// domestic production is not tracked.
        /// </summary>
        public static string stokYerliUretimMiOku(string stokKodu)
        {
            string kolon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.YERLIURETIMKOLONU.ToString(), "-1");
            if (kolon == "" || kolon == "TAKIP YOK") return "";
            return stokKolonOku(stokKodu, kolon);
        }

        /// <summary>
        /// True when that column holds the value set as YERLIURETIMDEGERI.
        /// </summary>
        public static bool stokYerliUretimMi(string stokKodu)
        {
            string kolon = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.YERLIURETIMKOLONU.ToString(), "-1");
            if (kolon == "" || kolon == "TAKIP YOK") return false;
            string deger = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.YERLIURETIMDEGERI.ToString(), "-1");
            return stokKolonOku(stokKodu, kolon).Trim() == deger.Trim();
        }

        /// <summary>
        /// The long text stored with the stock card (mye_TextData, keyed by the card's Guid like
        /// mye_ImageData), used as the ingredients line of a label.
        /// </summary>
        public static string textDataOku(string stokKodu)
        {
            return tekDeger("SELECT T.TextData FROM mye_TextData T, STOKLAR S WHERE T.Record_uid=S.sto_Guid AND S.sto_kod=@stokKodu", parametre("@stokKodu", stokKodu));
        }

        public static bool partiLotKartiVarmi(string partiKodu, string lotNo, string stokKodu)
        {
            return clsStok.partiLotKartiVarmi(partiKodu, lotNo, stokKodu);
        }

        /// <summary>
        /// One PARTILOT column of a batch/lot card; the column name is a fixed name from the caller.
        /// </summary>
        public static string partiLotKartiKolonOku(string partiKodu, string lotNo, string stokKodu, string kolonAdi)
        {
            return tekDeger("SELECT " + kolonAdi + " AS SONUC FROM PARTILOT WHERE pl_partikodu=@partiKodu AND pl_lotno=@lotNo AND pl_stokkodu=@stokKodu",
                parametre("@partiKodu", partiKodu), parametre("@lotNo", lotNo), parametre("@stokKodu", stokKodu));
        }

        /// <summary>
        /// The card's expiry date as dd-MM-yyyy; empty when there is no card or no date (the
        /// ERP's empty date 1899-12-30).
        /// </summary>
        public static string partiLotKartiSKT(string partiKodu, string lotNo, string stokKodu)
        {
            string tarih = partiLotKartiKolonOku(partiKodu, lotNo, stokKodu, "pl_son_kullanim_tar");
            DateTime skt;
            if (!DateTime.TryParse(tarih, out skt) || skt.Year <= 1899) return "";
            return string.Format("{0:dd-MM-yyyy}", skt);
        }

        /// <summary>
        /// Opens a batch/lot card for the stock with its expiry date. The origin (mensei) goes in
        /// the card's description, pl_aciklama.
        /// </summary>
        public static void partiLotKaydet(string stokKodu, string partiKodu, int lotNo, DateTime skt, string mensei)
        {
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("INSERT INTO PARTILOT (pl_Guid,pl_partikodu,pl_lotno,pl_stokkodu,pl_son_kullanim_tar,pl_aciklama) VALUES (@guid,@partiKodu,@lotNo,@stokKodu,@skt,@mensei)", conn);
                cmd.Parameters.AddWithValue("@guid", Guid.NewGuid());
                cmd.Parameters.AddWithValue("@partiKodu", (object)partiKodu ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@lotNo", lotNo);
                cmd.Parameters.AddWithValue("@stokKodu", (object)stokKodu ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@skt", skt);
                cmd.Parameters.AddWithValue("@mensei", (object)mensei ?? DBNull.Value);
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
        }
    }
}
