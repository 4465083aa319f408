/*
 * Runs SQL Server lookups and writes for the application through a single class. Creating an
 * instance reads the connection string once from WS.frmServerGiris.connString and builds a set of
 * SqlConnection fields from it. Most lookups open a fresh local connection for each call, run one
 * parameterized SELECT, read only the first row and return a string or number, with a default such
 * as "0", "" or 0 when nothing is found or an exception occurs. Another group of methods (record
 * counts, exchange rate, purchase terms, average and first purchase price) reuses the shared
 * connection fields together with the komutsayac/okuyucusayac command and reader fields. Because
 * of this, calls that share a connection must not overlap, which is why IadeAlmaFiyat closes
 * BaglanMIROLIASayac before it calls SatinAlmaFiyat. The write methods (SQLCalistir,
 * ozelKodKaydet, SQLCalistirSirketAdi) show a message box when a database error occurs.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace VallaRo
{
    public class DBV17
    {
        /// <summary>
        /// Fifteen connections, all built in the constructor from the same string. Within this
        /// class only BaglanMIROLIASayac, BaglanMIROLIADoviz, BaglanMIROLIA4 and
        /// BaglanMIROLIASatinAlmaFiyat are opened. Calling Open on a SqlConnection that is already
        /// open throws, so each shared connection can serve only one method at a time.
        /// </summary>
        public SqlConnection BaglanMIROLIAUretimDetay, BaglanMIROLIA2, BaglanMIROLIA3, BaglanMIROLIA4, BaglanMIROLIADoviz, BaglanMIROLIASayac, BaglanMIROLIASatinAlmaFiyat, BaglanMIROLIABarkod, BaglanMIROLIABarkod2, BaglanMIROLIABarkod3, BaglanMIROLIASiparis, BaglanMIROLIASiparis2, BaglanMIROLIASiparis3, BaglanMIROLIASiparis4, BaglanMIROLIASiparis5;
        /// <summary>
        /// komutsayac is reassigned by KayitSayisi, KayitSayisi2, DovizKur, SatinAlmaVade,
        /// IadeAlmaFiyat, SatinAlmaFiyat, OrtalamaFiyat and stokIlkAlisFiyati, so it always holds
        /// the command of the latest of these calls. komutsatinalmafiyat is shared in the same way
        /// by SatinAlmaFiyatCarisiz and SatisFiyatDepoyaGore.
        /// </summary>
        public SqlCommand komut, komut2, komut3, komutyazdır, komutyazdır2, komutyazdır3, komutyazdır4, komutsayac,komutsatinalmafiyat;
        public SqlDataAdapter adp;
        public DataSet data;
        /// <summary>
        /// okuyucusayac and okuyucusatinalmafiyat keep the last reader opened by the methods that
        /// share them. Their catch blocks test for null and IsClosed because a failure can occur
        /// before the field is assigned, or while it still holds an earlier, already closed reader.
        /// </summary>
        public SqlDataReader okuyucu, okuyucu2, okuyucu3, okuyucusayac,okuyucusatinalmafiyat, okuyucuyazdir, okuyucuyazdir2, okuyucuyazdir3, okuyucuyazdir4;

        public string connString;
        /// <summary>
        /// The field initializer runs once per instance, before the constructor body. A later
        /// change to WS.frmServerGiris.connString therefore reaches only instances created after
        /// that change, and every connection below uses the value captured here.
        /// </summary>
        public string Baglanti = WS.frmServerGiris.connString;

        /// <summary>
        /// Only creates the connection objects; creating a SqlConnection does not contact the
        /// server, so nothing can fail here except a malformed connection string, which makes the
        /// SqlConnection constructor throw.
        /// </summary>
        public DBV17()

        {
            BaglanMIROLIAUretimDetay = new SqlConnection(Baglanti);
            BaglanMIROLIA2 = new SqlConnection(Baglanti);
            BaglanMIROLIA3 = new SqlConnection(Baglanti);
            BaglanMIROLIA4 = new SqlConnection(Baglanti);
            BaglanMIROLIASayac = new SqlConnection(Baglanti);
            BaglanMIROLIADoviz = new SqlConnection(Baglanti);
            BaglanMIROLIABarkod = new SqlConnection(Baglanti);
            BaglanMIROLIABarkod2 = new SqlConnection(Baglanti);
            BaglanMIROLIABarkod3 = new SqlConnection(Baglanti);
            BaglanMIROLIASiparis = new SqlConnection(Baglanti);
            BaglanMIROLIASiparis2 = new SqlConnection(Baglanti);
            BaglanMIROLIASiparis3 = new SqlConnection(Baglanti);
            BaglanMIROLIASiparis4 = new SqlConnection(Baglanti);
            BaglanMIROLIASiparis5 = new SqlConnection(Baglanti);
            BaglanMIROLIASatinAlmaFiyat = new SqlConnection(Baglanti);
            // connString ends up equal to Baglanti, so either field gives the string the
            // connections were built with.
            connString = Baglanti;
        }

        /// <summary>
        /// Builds a "year.month.day" string. Month and day below 10 get a leading zero, and the
        /// year is written as given. For example, gun=5, ay=3, yil=99 gives "99.03.05", and gun=12,
        /// ay=11 keeps both values at two digits. There are no range checks, so ay=13 is written as
        /// "13".
        /// </summary>
        public string tarihFormatla(int gun, int ay, int yil)
        {
            string sonuc, ay2, gun2;
            if (ay < 10) ay2 = "0" + ay.ToString(); else ay2 = ay.ToString();
            if (gun < 10) gun2 = "0" + gun.ToString(); else gun2 = gun.ToString();
            sonuc = yil + "." + ay2 + "." + gun2;

            return sonuc;
        }


        /// <summary>
        /// procedure varmi bakar
        /// </summary>
        /// <returns> varsa 1 yoksa 0 gelir</returns>
        public int procedureVarmi(String procedureAdi)
        {
            // A private connection for each call keeps this check independent of the shared
            // connection fields and of any reader another method has open.
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);

            try
            {
                Baglanti1.Open();
                // sys.objects covers the database named in the connection string. Because the name
                // is matched without a schema, the count is 2 when procedures with this name exist
                // in two schemas, and the method returns that count as is.
                string sorgu = "SELECT COUNT(*) AS SAYI FROM sys.objects WHERE type = 'P' AND name = @procedureAdi";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                komut1.Parameters.AddWithValue("@procedureAdi", procedureAdi);
                SqlDataReader oku = komut1.ExecuteReader();
                int sayi = 0;
                // COUNT(*) always produces one row, so Read succeeds whenever the query itself
                // runs.
                if (oku.Read())
                {
                    sayi = int.Parse(oku["SAYI"].ToString());
                }
                else sayi = 0;
                oku.Close();
                Baglanti1.Close();
                return sayi;
            }
            catch
            {
                // Any failure, including an unreachable server or a failed login, gives 0, which
                // callers cannot tell apart from a missing procedure.
                Baglanti1.Close();
                return 0;
            }

        }

        /// <summary>
        /// tablo varmi bakar
        /// </summary>
        /// <returns> varsa 1 yoksa 0 gelir</returns>
        public int tabloVarmi(string TabloAdi)
        {
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);

            try
            {
                Baglanti1.Open();
                // INFORMATION_SCHEMA.TABLES lists views as well as base tables, and no schema is
                // filtered. A view with this name counts, and the same name in two schemas gives
                // 2.
                string sorgu = "SELECT COUNT(*) AS SAYI FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @TabloAdi";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                komut1.Parameters.AddWithValue("@TabloAdi", TabloAdi);
                SqlDataReader oku = komut1.ExecuteReader();
                int sayi = 0;
                if (oku.Read())
                {
                    sayi = int.Parse(oku["SAYI"].ToString());
                }
                else sayi = 0;
                oku.Close();
                Baglanti1.Close();
                return sayi;
            }
            catch
            {
                // Returns 0 on any error, the same value as when the table is not found.
                Baglanti1.Close();
                return 0;
            }

        }

        /// <summary>
        /// Fieldvarmi
        /// </summary>
        /// <returns> varsa 1 yoksa 0 gelir</returns>
        public int fieldVarmi(string TabloAdi, string KolonAdi)
        {
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);

            try
            {
                Baglanti1.Open();
                // Matches columns of tables and views alike, with no schema filter. The result is
                // the raw count, so identical table and column names in several schemas give more
                // than 1.
                string sorgu = "SELECT COUNT(*) AS SAYI FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @TabloAdi AND COLUMN_NAME=@KolonAdi";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                komut1.Parameters.AddWithValue("@TabloAdi", TabloAdi);
                komut1.Parameters.AddWithValue("@KolonAdi", KolonAdi);
                SqlDataReader oku = komut1.ExecuteReader();
                int sayi = 0;
                if (oku.Read())
                {
                    sayi = int.Parse(oku["SAYI"].ToString());
                }
                else sayi = 0;
                oku.Close();
                Baglanti1.Close();
                return sayi;
            }
            catch
            {
                // As in the other existence checks, an error gives 0.
                Baglanti1.Close();
                return 0;
            }

        }
        /// <summary>
        /// SQL komutu calistirir
        /// </summary>       
        public void SQLCalistir(string sql, int mesajCiksinmi)
        {
            // Each call uses its own connection, so the SQL text runs outside any shared
            // connection.
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);
            try
            {
                Baglanti1.Open();
                // The text runs exactly as passed, with no parameters. Any values in it must
                // already be embedded by the caller.
                SqlCommand komut1 = new SqlCommand(sql, Baglanti1);
                // The returned reader is never read. Its rows are ignored, and closing the
                // connection on the next line closes the reader with it.
                komut1.ExecuteReader();
                Baglanti1.Close();
                // A confirmation box appears only when mesajCiksinmi is exactly 1; 0 or any other
                // value stays silent on success.
                if (mesajCiksinmi == 1)
                {
                    System.Windows.Forms.MessageBox.Show("İşlem Yapıldı", "ONAY", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }

            }
            catch
            {
                // The error box appears whatever the flag is, and the exception does not reach the
                // caller, so code after the call runs whether or not the statement succeeded.
                Baglanti1.Close();
                System.Windows.Forms.MessageBox.Show("İşlem Yapılamadı", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }


        /// <summary>
        /// Tablodaki kayit sayisini bulur
        /// </summary>       
        public int KayitSayisi(string TabloAdi)
        {
            int sayi = 0;
            try
            {
                // Uses the shared BaglanMIROLIASayac connection. A caller that already holds it open
                // makes this Open throw, and the method then returns 0.
                BaglanMIROLIASayac.Open();
                // The table name is pasted into the SQL text because identifiers cannot be passed
                // as parameters. The table must have an AKTIF column; otherwise the query fails
                // and the method returns 0.
                komutsayac = new SqlCommand("SELECT COUNT(*) AS SAYI FROM " + TabloAdi + " WHERE AKTIF =1", BaglanMIROLIASayac);
                okuyucusayac = komutsayac.ExecuteReader();
                if (okuyucusayac.Read())
                {
                    // COUNT(*) returns exactly one row, so sayi stays 0 only when an exception
                    // occurs before this line.
                    sayi = int.Parse(okuyucusayac["SAYI"].ToString());
                }
                okuyucusayac.Close();
                BaglanMIROLIASayac.Close();
            }
            catch
            {
                if (okuyucusayac != null && !okuyucusayac.IsClosed) okuyucusayac.Close();
                // The state is compared by its enum name. A connection in any state other than
                // Open is left untouched, and a later Open on it may fail.
                if (BaglanMIROLIASayac.State.ToString() == "Open") BaglanMIROLIASayac.Close();

            }
            return sayi;
        }


        /// <summary>
        /// Barkoddan stokkodu bulur
        /// </summary>    
        public string stokKoduNeBarkod(string barkod)
        {
            // "0" is both the not-found value and the error value. A stock code stored literally
            // as "0" would look the same to callers.
            string sonuc = "0";
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);

            try
            {
                Baglanti1.Open();
                string sorgu = "SELECT bar_stokkodu AS stokKodu from BARKOD_TANIMLARI WHERE bar_kodu=@barkod";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                // Only trailing spaces are removed, so a barcode padded as "123  " matches "123",
                // while leading spaces remain. A null barcode throws inside the try block and
                // gives "0".
                komut1.Parameters.AddWithValue("@barkod", barkod.TrimEnd());
                SqlDataReader oku = komut1.ExecuteReader();

                // The query has no ORDER BY, so when several rows share the barcode, the row
                // returned is whichever the server yields first.
                if (oku.Read())
                {
                    sonuc = oku["stokKodu"].ToString();
                }
                oku.Close();
                Baglanti1.Close();
            }
            catch
            {
                Baglanti1.Close();

            }
            return sonuc;
        }


        /// <summary>
        /// stokkodundan stokadi bulur
        /// </summary>    
        public string stokAdiNe(string stokKodu)
        {
            // Stock name lookup by code. It uses the same "0" default as the barcode lookup for
            // both a missing stock and an error.
            string sonuc = "0";
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);

            try
            {
                Baglanti1.Open();
                string sorgu = "SELECT sto_isim AS stokIsim from STOKLAR WHERE sto_kod=@stokKodu";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                // Trimming only the end means codes with trailing blanks still match the stored
                // sto_kod.
                komut1.Parameters.AddWithValue("@stokKodu", stokKodu.TrimEnd());
                SqlDataReader oku = komut1.ExecuteReader();

                if (oku.Read())
                {
                    sonuc = oku["stokIsim"].ToString();
                }
                oku.Close();
                Baglanti1.Close();
            }
            catch
            {
                Baglanti1.Close();

            }
            return sonuc;
        }


        /// <summary>
        /// stokkodundan stok birimini bulur
        /// </summary>    
        public string stokBirimNe(string stokKodu)
        {
            // Returns the name of the first unit from the stock row as text, or "0" when there is
            // no row or an error occurs. A NULL unit name comes back as "".
            string sonuc = "0";
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);

            try
            {
                Baglanti1.Open();
                string sorgu = "SELECT sto_birim1_ad from STOKLAR WHERE sto_kod=@stokKodu";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                komut1.Parameters.AddWithValue("@stokKodu", stokKodu.TrimEnd());
                SqlDataReader oku = komut1.ExecuteReader();

                if (oku.Read())
                {
                    sonuc = oku["sto_birim1_ad"].ToString();
                }
                oku.Close();
                Baglanti1.Close();
            }
            catch
            {
                Baglanti1.Close();

            }
            return sonuc;
        }

        /// <summary>
        /// Reformats a comma-decimal number string so that it has at most uzunluk fractional
        /// digits, truncating rather than rounding. For example, "12,5" with uzunluk=2 becomes
        /// "12,50000" after padding, sonuc1="12", kalan=5, and the result is "12,50". With
        /// uzunluk=6 the result is "12,50000". Text without a comma gets ",00" appended and uzunluk
        /// is ignored, so "12" gives "12,00".
        /// </summary>
        public string sayiCevir(string sayi,int uzunluk)
        {
            string sonuc = "0",sonuc1="0",sonuc2="0";
            int virgul, kalan;


            virgul = sayi.IndexOf(",");
            kalan = 0;
            if (virgul != -1)
            {
                // Padding with four zeros lets a short fraction be filled out. A one-digit
                // fraction can reach at most five digits.
                sayi = sayi + "0000";
                // The integer part goes through float.Parse and ToString in the current culture,
                // so leading zeros disappear, and "007" comes back as "7".
                sonuc1 = float.Parse(sayi.Substring(0, virgul)).ToString();
                // Counts the characters after the comma, measured against the reformatted integer
                // part. For "12,50000" this is 8-2-1=5.
                kalan = sayi.Length - sonuc1.Length - 1;
                // Keeps every available fractional digit when there are no more than uzunluk of
                // them; otherwise only the first uzunluk are kept.
                if (kalan<=uzunluk)
                {
                    sonuc2 = sayi.Substring(virgul + 1, kalan);
                }
                else
                {
                    sonuc2 = sayi.Substring(virgul + 1, uzunluk);
                }
                sonuc = sonuc1 + "," + sonuc2;
                return sonuc;
            }
            else if (virgul == -1)
            {
                return sayi + ",00";
            }
            return sayi;
        }

        /// <summary>
        /// stokkodundan stok fiyatini bulur
        /// </summary>    
        public string stokFiyatiNe(string stokKodu,string depoKodu)
        {
            // Returns the price as the text form of whatever the function returns, or "0" when
            // there is no row or an error occurs.
            string sonuc = "0";
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);

            try
            {
                Baglanti1.Open();
                // The function result comes back only if the stock has at least one row in
                // STOK_SATIS_FIYAT_LISTELERI. The function's arguments do not depend on the row,
                // so each matching row carries the same value and the first one read is used. The
                // function receives the untrimmed code, while the row filter uses the trimmed one.
                string sorgu = "SELECT dbo.fn_StokSatisFiyati(@stokKodu,1,@depoKodu) AS sfiyat_fiyati from STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=@stokKoduTrim";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                komut1.Parameters.AddWithValue("@stokKodu", stokKodu);
                komut1.Parameters.AddWithValue("@depoKodu", depoKodu);
                komut1.Parameters.AddWithValue("@stokKoduTrim", stokKodu.TrimEnd());
                SqlDataReader oku = komut1.ExecuteReader();

                if (oku.Read())
                {
                    sonuc = oku["sfiyat_fiyati"].ToString();
                }
                oku.Close();
                Baglanti1.Close();
            }
            catch
            {
                Baglanti1.Close();

            }
            return sonuc;
        }

        /// <summary>
        /// stokkodundan stok  BIRIMININ fiyatini bulur
        /// </summary>    
        public string stokBirimFiyatiNe(string stokKodu, string depoKodu)
        {
            // Converts the sale price to the stock's first unit as price × factor ÷ weight. For
            // example, price 10, sto_birim1_katsayi 6 and sto_birim1_agirlik 2 give (10×6)/2 = 30,
            // returned as "30".
            string sonuc = "0";
            float bKat, bAgirlik, fiyati;
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);

            try
            {
                Baglanti1.Open();
                string sorgu = "SELECT sto_birim1_katsayi,sto_birim1_agirlik from STOKLAR WHERE sto_kod=@stokKodu";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                komut1.Parameters.AddWithValue("@stokKodu", stokKodu.TrimEnd());
                SqlDataReader oku = komut1.ExecuteReader();
                // The defaults are used only when no stock row is found. The factor of 0 then
                // makes the result 0.
                bKat = 0;
                bAgirlik = 1;
                fiyati = 0;
                if (oku.Read())
                {
                    // A NULL factor or weight turns into "" and float.Parse throws, so the method
                    // returns its "0" default.
                    bKat = float.Parse(oku["sto_birim1_katsayi"].ToString());
                    // A stored factor or weight of 0 is replaced by 1. A zero weight would
                    // otherwise divide by zero, and a zero factor would wipe out the price.
                    if (bKat==0)
                    {
                        bKat = 1;
                    }
                    bAgirlik = float.Parse(oku["sto_birim1_agirlik"].ToString());
                    if (bAgirlik == 0)
                    {
                        bAgirlik = 1;
                    }
                }
                oku.Close();
                Baglanti1.Close();
                // When stokFiyatiNe returns its "0" default, the result is 0. A missing stock row
                // leaves the factor at 0 and the weight at 1, which yields 0 even when a price exists.
                fiyati = float.Parse(stokFiyatiNe(stokKodu,depoKodu));
                // float.ToString uses the current culture, the same culture stokFiyatiNe's text
                // was parsed with on the line above.
                sonuc = ((fiyati*bKat)/bAgirlik).ToString();
            }
            catch
            {
                Baglanti1.Close();

            }
            return sonuc;
        }

        /// <summary>
        /// günlük döviz kurunu verir
        /// </summary>
        public float DovizKur()
        {
            // Exchange rate for the server's current date, using fixed second and third arguments
            // to fn_KurBul. The result is 0 when there is no row, the value is NULL, or any error
            // occurs.
            float sayi = 0;
            try
            {
                BaglanMIROLIADoviz.Open();
                // This uses its own BaglanMIROLIADoviz connection but reassigns the shared
                // komutsayac and okuyucusayac fields.
                komutsayac = new SqlCommand("SELECT dbo.fn_KurBul(GetDate(),1,1) AS KUR", BaglanMIROLIADoviz);
                okuyucusayac = komutsayac.ExecuteReader();
                if (okuyucusayac.Read())
                {
                    sayi = float.Parse(okuyucusayac["KUR"].ToString());
                }
                okuyucusayac.Close();
                BaglanMIROLIADoviz.Close();
            }
            catch
            {
                if (okuyucusayac != null && !okuyucusayac.IsClosed) okuyucusayac.Close();
                if (BaglanMIROLIADoviz.State.ToString() == "Open") BaglanMIROLIADoviz.Close();

            }
            return sayi;
        }

        /// <summary>
        /// gonderilen stok ve tedarikçiye ait ödeme yapılacak vadeyi verir
        /// </summary>
        public string SatinAlmaVade(string stokkod, string carikod)
        {
            // Returns the payment plan of the newest purchase term as text, or "0" when no term
            // matches or an error occurs.
            string sonuc = "0";
            try
            {
                BaglanMIROLIASayac.Open();
                // Terms that start in the future are excluded. The descending start-date sort puts
                // the most recent valid term first, and only that row is read.
                string sql = "SELECT sas_odeme_plan AS VADE from SATINALMA_SARTLARI where sas_basla_tarih<=GetDate()  and sas_stok_kod=@stokkod AND sas_cari_kod=@carikod order by sas_basla_tarih desc";
                komutsayac = new SqlCommand(sql, BaglanMIROLIASayac);
                // Both codes are trimmed at the end so that padded values from other screens still
                // match.
                komutsayac.Parameters.AddWithValue("@stokkod", stokkod.TrimEnd());
                komutsayac.Parameters.AddWithValue("@carikod", carikod.TrimEnd());
                okuyucusayac = komutsayac.ExecuteReader();

                if (okuyucusayac.Read())
                {
                    sonuc = okuyucusayac["VADE"].ToString();
                }
                okuyucusayac.Close();
                BaglanMIROLIASayac.Close();
            }
            catch
            {
                if (okuyucusayac != null && !okuyucusayac.IsClosed) okuyucusayac.Close();
                if (BaglanMIROLIASayac.State.ToString() == "Open") BaglanMIROLIASayac.Close();

            }
            return sonuc;
        }




        /// <summary>
        /// STOK HAREKETLERİ 13 TİP SATIŞ FIYATI GÖNDERİYOR
        /// </summary>
        public float[] IadeAlmaFiyat(string stokkod, string carikod, float miktar)
        {
            // Builds seven values for a return of miktar units: [0] the amount and [1]..[6] the
            // six discount amounts, each scaled from the newest matching movement. When no
            // movement exists, the values come from the purchase terms instead. arr2 is replaced
            // by SatinAlmaFiyat's array before it is read.
            float[] arr = new float[7];
            float[] arr2 = new float[17];
            int durum;
            float fiyat, maliyet;
            string sql;
            durum = 0;
            fiyat = 0;
            maliyet = 0;
            try
            {
                BaglanMIROLIASayac.Open();
                // TOP 1 with a descending sth_tarih sort picks the latest movement that meets the
                // fixed filter values on type, kind, return flag and document type.
                sql = "SELECT TOP 1 * FROM STOK_HAREKETLERI WHERE sth_stok_kod=@stokkod AND sth_cari_kodu=@carikod AND sth_tip=0 AND sth_cins=0 AND sth_normal_iade=0 AND sth_evraktip=13 order by sth_tarih desc";
                komutsayac = new SqlCommand(sql, BaglanMIROLIASayac);
                komutsayac.Parameters.AddWithValue("@stokkod", stokkod.TrimEnd());
                komutsayac.Parameters.AddWithValue("@carikod", carikod.TrimEnd());
                okuyucusayac = komutsayac.ExecuteReader();

                if (okuyucusayac.Read())
                {
                    // durum records that a movement was found, so the purchase-term fallback
                    // further down is skipped.
                    durum = 1;
                    fiyat = float.Parse(okuyucusayac["sth_tutar"].ToString());
                    // maliyet holds the movement's sth_miktar, the quantity, and is used as the
                    // divisor for the per-unit figures.
                    maliyet = float.Parse(okuyucusayac["sth_miktar"].ToString());
                    if (maliyet >0)
                        arr[0] = (fiyat / maliyet) * miktar;
                    // Each discount is turned into a per-unit value and scaled the same way.
                    // sth_iskonto1 = 8 with quantity 4 and miktar 2 gives 8/4×2 = 4.
                    arr[1] = float.Parse(okuyucusayac["sth_iskonto1"].ToString()) / float.Parse(maliyet.ToString()) * miktar;
                    arr[2] = float.Parse(okuyucusayac["sth_iskonto2"].ToString()) / float.Parse(maliyet.ToString()) * miktar;
                    arr[3] = float.Parse(okuyucusayac["sth_iskonto3"].ToString()) / float.Parse(maliyet.ToString()) * miktar;
                    arr[4] = float.Parse(okuyucusayac["sth_iskonto4"].ToString()) / float.Parse(maliyet.ToString()) * miktar;
                    arr[5] = float.Parse(okuyucusayac["sth_iskonto5"].ToString()) / float.Parse(maliyet.ToString()) * miktar;
                    arr[6] = float.Parse(okuyucusayac["sth_iskonto6"].ToString()) / float.Parse(maliyet.ToString()) * miktar;
                }
                okuyucusayac.Close();
                // BaglanMIROLIASayac must be closed here, because SatinAlmaFiyat opens the same shared
                // connection. Calling it while the connection is still open would throw, and that
                // exception is caught inside SatinAlmaFiyat, leaving an all-zero array.
                BaglanMIROLIASayac.Close();
                // The fallback takes SatinAlmaFiyat's slot 0, the gross price, and its even slots
                // 2, 4, …, 12, the six sas_isk_miktar values, multiplying each by miktar. For
                // example, a gross price of 10 with miktar 3 gives arr[0] = 30. With no purchase
                // term either, all seven values stay 0.
                if (durum==0)
                {
                    arr2 = SatinAlmaFiyat(stokkod,carikod);
                    arr[0] =arr2[0]*miktar;
                    arr[1] = arr2[2]*miktar;
                    arr[2] = arr2[4] * miktar;
                    arr[3] =  arr2[6] * miktar;
                    arr[4] = arr2[8] * miktar;
                    arr[5] = arr2[10] * miktar;
                    arr[6] = arr2[12]*miktar;
                }
            }
            catch
            {
                // The array is still returned after an error. Slots filled before the failure,
                // such as arr[0] when a later discount column is NULL, keep their values, and the
                // rest stay 0.
                if (okuyucusayac != null && !okuyucusayac.IsClosed) okuyucusayac.Close();
                if (BaglanMIROLIASayac.State.ToString() == "Open") BaglanMIROLIASayac.Close();

            }
            return arr;
        }




        /// <summary>
        /// Reads the newest valid purchase term for a stock and supplier into 17 slots: [0] the
        /// gross price, odd slots 1..11 holding sas_isk_uyg1..6, even slots 2..12 holding
        /// sas_isk_miktar1..6, and 13..16 holding sas_mas_uyg1..4. It opens BaglanMIROLIASayac, so
        /// the caller must not have that connection open.
        /// </summary>
        public float[] SatinAlmaFiyat(string stokkod,string carikod)
        {
            float[] arr = new float[17];
            string sql;
            try
            {
                BaglanMIROLIASayac.Open();
                sql = "SELECT sas_brut_fiyat,sas_isk_uyg1,sas_isk_miktar1,sas_isk_uyg2,sas_isk_miktar2,sas_isk_uyg3,sas_isk_miktar3,sas_isk_uyg4,sas_isk_miktar4,sas_isk_uyg5,sas_isk_miktar5,sas_isk_uyg6,sas_isk_miktar6,sas_mas_uyg1,sas_mas_uyg2,sas_mas_uyg3,sas_mas_uyg4 from SATINALMA_SARTLARI where sas_basla_tarih<=GetDate()  and sas_stok_kod=@stokkod AND sas_cari_kod=@carikod order by sas_basla_tarih desc";
                komutsayac = new SqlCommand(sql, BaglanMIROLIASayac);
                komutsayac.Parameters.AddWithValue("@stokkod", stokkod.TrimEnd());
                komutsayac.Parameters.AddWithValue("@carikod", carikod.TrimEnd());
                okuyucusayac = komutsayac.ExecuteReader();

                // Only the first row, the most recent start date, is copied. With no row every
                // slot stays 0.
                if (okuyucusayac.Read())
                {
                    // A NULL column makes float.Parse throw. The slots filled so far are kept and
                    // the array is returned from the catch path.
                    arr[0] = float.Parse(okuyucusayac["sas_brut_fiyat"].ToString());
                    arr[1] = float.Parse(okuyucusayac["sas_isk_uyg1"].ToString());
                    arr[2] = float.Parse(okuyucusayac["sas_isk_miktar1"].ToString());
                    arr[3] = float.Parse(okuyucusayac["sas_isk_uyg2"].ToString());
                    arr[4] = float.Parse(okuyucusayac["sas_isk_miktar2"].ToString());
                    arr[5] = float.Parse(okuyucusayac["sas_isk_uyg3"].ToString());
                    arr[6] = float.Parse(okuyucusayac["sas_isk_miktar3"].ToString());
                    arr[7] = float.Parse(okuyucusayac["sas_isk_uyg4"].ToString());
                    arr[8] = float.Parse(okuyucusayac["sas_isk_miktar4"].ToString());
                    arr[9] = float.Parse(okuyucusayac["sas_isk_uyg5"].ToString());
                    arr[10] = float.Parse(okuyucusayac["sas_isk_miktar5"].ToString());
                    arr[11] = float.Parse(okuyucusayac["sas_isk_uyg6"].ToString());
                    arr[12] = float.Parse(okuyucusayac["sas_isk_miktar6"].ToString());
                    arr[13] = float.Parse(okuyucusayac["sas_mas_uyg1"].ToString());
                    arr[14] = float.Parse(okuyucusayac["sas_mas_uyg2"].ToString());
                    arr[15] = float.Parse(okuyucusayac["sas_mas_uyg3"].ToString());
                    arr[16] = float.Parse(okuyucusayac["sas_mas_uyg4"].ToString());
                }
                okuyucusayac.Close();
                BaglanMIROLIASayac.Close();
            }
            catch
            {
                if (okuyucusayac != null && !okuyucusayac.IsClosed) okuyucusayac.Close();
                if (BaglanMIROLIASayac.State.ToString() == "Open") BaglanMIROLIASayac.Close();

            }
            return arr;
        }


        /// <summary>
        /// Same 17-slot layout as SatinAlmaFiyat, matched on stock only, so the newest terms from
        /// any supplier are used. It has its own connection field, so it can run while
        /// BaglanMIROLIASayac is in use.
        /// </summary>
        public float[] SatinAlmaFiyatCarisiz(string stokkod)
        {
            float[] arr = new float[17];
            string sql;
            try
            {
                BaglanMIROLIASatinAlmaFiyat.Open();
                sql = "SELECT sas_brut_fiyat,sas_isk_uyg1,sas_isk_miktar1,sas_isk_uyg2,sas_isk_miktar2,sas_isk_uyg3,sas_isk_miktar3,sas_isk_uyg4,sas_isk_miktar4,sas_isk_uyg5,sas_isk_miktar5,sas_isk_uyg6,sas_isk_miktar6,sas_mas_uyg1,sas_mas_uyg2,sas_mas_uyg3,sas_mas_uyg4 from SATINALMA_SARTLARI where sas_basla_tarih<=GetDate()  and sas_stok_kod=@stokkod order by sas_basla_tarih desc";
                komutsatinalmafiyat = new SqlCommand(sql, BaglanMIROLIASatinAlmaFiyat);
                komutsatinalmafiyat.Parameters.AddWithValue("@stokkod", stokkod.TrimEnd());
                okuyucusatinalmafiyat = komutsatinalmafiyat.ExecuteReader();

                // The newest term from any supplier is taken. A NULL column stops the copying and
                // leaves the remaining slots at 0.
                if (okuyucusatinalmafiyat.Read())
                {
                    arr[0] = float.Parse(okuyucusatinalmafiyat["sas_brut_fiyat"].ToString());
                    arr[1] = float.Parse(okuyucusatinalmafiyat["sas_isk_uyg1"].ToString());
                    arr[2] = float.Parse(okuyucusatinalmafiyat["sas_isk_miktar1"].ToString());
                    arr[3] = float.Parse(okuyucusatinalmafiyat["sas_isk_uyg2"].ToString());
                    arr[4] = float.Parse(okuyucusatinalmafiyat["sas_isk_miktar2"].ToString());
                    arr[5] = float.Parse(okuyucusatinalmafiyat["sas_isk_uyg3"].ToString());
                    arr[6] = float.Parse(okuyucusatinalmafiyat["sas_isk_miktar3"].ToString());
                    arr[7] = float.Parse(okuyucusatinalmafiyat["sas_isk_uyg4"].ToString());
                    arr[8] = float.Parse(okuyucusatinalmafiyat["sas_isk_miktar4"].ToString());
                    arr[9] = float.Parse(okuyucusatinalmafiyat["sas_isk_uyg5"].ToString());
                    arr[10] = float.Parse(okuyucusatinalmafiyat["sas_isk_miktar5"].ToString());
                    arr[11] = float.Parse(okuyucusatinalmafiyat["sas_isk_uyg6"].ToString());
                    arr[12] = float.Parse(okuyucusatinalmafiyat["sas_isk_miktar6"].ToString());
                    arr[13] = float.Parse(okuyucusatinalmafiyat["sas_mas_uyg1"].ToString());
                    arr[14] = float.Parse(okuyucusatinalmafiyat["sas_mas_uyg2"].ToString());
                    arr[15] = float.Parse(okuyucusatinalmafiyat["sas_mas_uyg3"].ToString());
                    arr[16] = float.Parse(okuyucusatinalmafiyat["sas_mas_uyg4"].ToString());
                }
                okuyucusatinalmafiyat.Close();
                BaglanMIROLIASatinAlmaFiyat.Close();
            }
            catch
            {
                if (okuyucusatinalmafiyat != null && !okuyucusatinalmafiyat.IsClosed) okuyucusatinalmafiyat.Close();
                if (BaglanMIROLIASatinAlmaFiyat.State.ToString() == "Open") BaglanMIROLIASatinAlmaFiyat.Close();

            }
            return arr;
        }

        /// <summary>
        /// Returns the warehouse sale price in the same 17-slot shape as the purchase-term arrays,
        /// so callers can treat the two alike. Only [0] holds a value; the rest are 0. It shares
        /// BaglanMIROLIASatinAlmaFiyat with SatinAlmaFiyatCarisiz, so the two cannot be nested.
        /// </summary>
        public float[] SatisFiyatDepoyaGore (string stokkod, string depoKodu)
        {
            float[] arr = new float[17];
            string sql;
            try
            {
                BaglanMIROLIASatinAlmaFiyat.Open();
                // As in stokFiyatiNe, the function's value is returned only when the stock has a
                // row in the sale price list table. Otherwise slot 0 stays 0.
                sql = "SELECT dbo.fn_StokSatisFiyati(@stokkod,1,@depoKodu) AS sfiyat_fiyati from STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=@stokkodTrim";
                komutsatinalmafiyat = new SqlCommand(sql, BaglanMIROLIASatinAlmaFiyat);
                komutsatinalmafiyat.Parameters.AddWithValue("@stokkod", stokkod);
                komutsatinalmafiyat.Parameters.AddWithValue("@depoKodu", depoKodu);
                komutsatinalmafiyat.Parameters.AddWithValue("@stokkodTrim", stokkod.TrimEnd());
                okuyucusatinalmafiyat = komutsatinalmafiyat.ExecuteReader();

                if (okuyucusatinalmafiyat.Read())
                {
                    // The value is converted to text and parsed back, so a NULL result becomes ""
                    // and throws, which leaves slot 0 at 0.
                    arr[0] = float.Parse(okuyucusatinalmafiyat["sfiyat_fiyati"].ToString());
                    arr[1] = float.Parse("0");
                    arr[2] = float.Parse("0");
                    arr[3] = float.Parse("0");
                    arr[4] = float.Parse("0");
                    arr[5] = float.Parse("0");
                    arr[6] = float.Parse("0");
                    arr[7] = float.Parse("0");
                    arr[8] = float.Parse("0");
                    arr[9] = float.Parse("0");
                    arr[10] = float.Parse("0");
                    arr[11] = float.Parse("0");
                    arr[12] = float.Parse("0");
                    arr[13] = float.Parse("0");
                    arr[14] = float.Parse("0");
                    arr[15] = float.Parse("0");
                    arr[16] = float.Parse("0");

                }
                okuyucusatinalmafiyat.Close();
                BaglanMIROLIASatinAlmaFiyat.Close();
            }
            catch
            {
                if (okuyucusatinalmafiyat != null && !okuyucusatinalmafiyat.IsClosed) okuyucusatinalmafiyat.Close();
                if (BaglanMIROLIASatinAlmaFiyat.State.ToString() == "Open") BaglanMIROLIASatinAlmaFiyat.Close();

            }
            return arr;
        }

        /// <summary>
        /// Average price from fn_MiroliaOrtalamaFiyatHesabimiz, called with a fixed comma-wrapped list
        /// of codes 1 to 15. The query text does not refer to depokod. Returns 0 on failure.
        /// </summary>
        public float OrtalamaFiyat(string stokkod,int depokod)
        {
            float fiyat = 0;
            try
            {
                // BaglanMIROLIA4 is also used by stokIlkAlisFiyati, so neither method can run
                // while the other has it open. The shared komutsayac and okuyucusayac fields are
                // also reassigned here.
                BaglanMIROLIA4.Open();
                komutsayac = new SqlCommand("SELECT dbo.fn_MiroliaOrtalamaFiyatHesabimiz(@stokkod,',1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,') AS FIYAT", BaglanMIROLIA4);
                // The stock code is sent untrimmed, unlike in the purchase-term lookups, so it
                // must match exactly what the function expects.
                komutsayac.Parameters.AddWithValue("@stokkod", stokkod);
                okuyucusayac = komutsayac.ExecuteReader();
                if (okuyucusayac.Read())
                {
                    fiyat = float.Parse(okuyucusayac["FIYAT"].ToString());
                }
                okuyucusayac.Close();
                BaglanMIROLIA4.Close();
            }
            catch
            {
                if (okuyucusayac != null && !okuyucusayac.IsClosed) okuyucusayac.Close();
                if (BaglanMIROLIA4.State.ToString() == "Open") BaglanMIROLIA4.Close();

            }
            return fiyat;
        }


        /// <summary>
        /// stokkodundan stok alis fiyatini bulur
        /// </summary>    
        public float stokIlkAlisFiyati(string stokkod)
        {
            // Returns the per-unit amount sth_tutar/sth_miktar of the earliest matching movement.
            // For example, 120 over 8 gives 15. With no such movement, a NULL value or any error,
            // the result is 0.
            float fiyat = 0;
            try
            {
                BaglanMIROLIA4.Open();
                // Ascending sth_RECNo makes the lowest record number come first, and only that row
                // is read. The fixed filter values select one kind of movement.
                komutsayac = new SqlCommand("SELECT (sth_tutar/sth_miktar) AS FIYAT FROM STOK_HAREKETLERI WHERE sth_stok_kod=@stokkod AND sth_cins=0 AND sth_evraktip=3 AND sth_tip=0 AND sth_normal_iade=0 ORDER BY sth_RECNo", BaglanMIROLIA4);
                komutsayac.Parameters.AddWithValue("@stokkod", stokkod);
                okuyucusayac = komutsayac.ExecuteReader();
                if (okuyucusayac.Read())
                {
                    fiyat = float.Parse(okuyucusayac["FIYAT"].ToString());
                }
                okuyucusayac.Close();
                BaglanMIROLIA4.Close();
            }
            catch
            {
                if (okuyucusayac != null && !okuyucusayac.IsClosed) okuyucusayac.Close();
                if (BaglanMIROLIA4.State.ToString() == "Open") BaglanMIROLIA4.Close();

            }
            return fiyat;
        }



        /// <summary>
        /// Tablodaki kayit sayisini bulur (aktif0 bak)
        /// </summary>       
        public int KayitSayisi2(string TabloAdi)
        {
            // Counterpart of KayitSayisi that counts rows with AKTIF = 0. It has the same
            // requirements: a real table name with an AKTIF column, and BaglanMIROLIASayac must
            // not already be open.
            int sayi = 0;
            try
            {
                BaglanMIROLIASayac.Open();
                // The table name is concatenated into the SQL text, as in KayitSayisi.
                komutsayac = new SqlCommand("SELECT COUNT(*) AS SAYI FROM " + TabloAdi + " WHERE AKTIF =0", BaglanMIROLIASayac);
                okuyucusayac = komutsayac.ExecuteReader();
                if (okuyucusayac.Read())
                {
                    sayi = int.Parse(okuyucusayac["SAYI"].ToString());
                }
                okuyucusayac.Close();
                BaglanMIROLIASayac.Close();
            }
            catch
            {
                if (okuyucusayac != null && !okuyucusayac.IsClosed) okuyucusayac.Close();
                if (BaglanMIROLIASayac.State.ToString() == "Open") BaglanMIROLIASayac.Close();

            }
            return sayi;
        }

        /// <summary>
        /// Yazideri ve barkod tipinden etiket tipini bulur
        /// </summary>    
        public int etiketTipNo(string yaziciYolu, string fieldAdiBarkodTipi)
        {
            // Looks up the label type number for a printer file and a barcode-type column. It
            // returns 0 when no row is found or BEP_No is empty or NULL, and 1 when any error
            // occurs.
            int sonuc = 0;
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);

            try
            {
                Baglanti1.Open();
                // fieldAdiBarkodTipi is used twice: as the column name in the SQL text and as the
                // value bound to the parameter. A row therefore matches only when that column
                // contains the column's own name as text.
                string sorgu = "SELECT BEP_No from BARKOD_ETIKET_TANIMLARI WHERE BEP_DosyaAdi=@yaziciYolu and " + fieldAdiBarkodTipi + "=@fieldAdiBarkodTipi";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                komut1.Parameters.AddWithValue("@yaziciYolu", yaziciYolu);
                komut1.Parameters.AddWithValue("@fieldAdiBarkodTipi", fieldAdiBarkodTipi);
                SqlDataReader oku = komut1.ExecuteReader();

                if (oku.Read())
                {
                    // A NULL BEP_No becomes "" through ToString, and this check maps it to 0
                    // instead of letting int.Parse throw.
                    if (oku["BEP_No"].ToString() == "")
                    {
                        sonuc = 0;
                    }
                    else
                    {
                        sonuc = int.Parse(oku["BEP_No"].ToString());
                    }
                }
                oku.Close();
                Baglanti1.Close();
            }
            catch
            {
                Baglanti1.Close();
                // Errors return 1, not the 0 used for a missing row, so callers fall back to label
                // type 1 when the lookup fails.
                return 1;
            }
            return sonuc;
        }



        /// <summary>
        /// etiketyazicisi bulur
        /// </summary>    
        public string terminalYazicisiNe(string terminalID)
        {
            // Returns the YAZICI value of the user row whose KULLANICIADI equals terminalID. The
            // result is "" when there is no row, the value is NULL, or an error occurs.
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);

            try
            {
                Baglanti1.Open();
                string sorgu = "SELECT YAZICI from ZZZ_MBTKULLANICI WHERE KULLANICIADI=@terminalID";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                komut1.Parameters.AddWithValue("@terminalID", terminalID);
                SqlDataReader oku = komut1.ExecuteReader();
                string yazici = "";
                if (oku.Read())
                {
                    yazici = oku["YAZICI"].ToString();
                }
                oku.Close();
                Baglanti1.Close();
                return yazici;
            }
            catch
            {
                Baglanti1.Close();
                return "";
            }
        }


        /// <summary>
        /// terminalyazicisimod bulur
        /// </summary>    
        public string terminalYazicisiModNe(string terminalID,string dosModKolonAdi)
        {
            // Decides between "DOS" and "WINDOWS" from a column named by the caller. Only a value
            // that parses as an integer other than 1 yields "WINDOWS". A value of 1, a missing row
            // (the "False" default fails int.Parse), NULL, text such as a bit column's True or
            // False, or any error yields "DOS".
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);

            try
            {
                Baglanti1.Open();
                // The column name is concatenated into the SQL text and aliased as SONUC, so any
                // existing column of ZZZ_MBTKULLANICI can be passed.
                string sorgu = "SELECT " + dosModKolonAdi + "  AS SONUC from ZZZ_MBTKULLANICI WHERE KULLANICIADI=@terminalID";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                komut1.Parameters.AddWithValue("@terminalID", terminalID);
                SqlDataReader oku = komut1.ExecuteReader();
                string sonuc2="False";
                if (oku.Read())
                {
                    sonuc2 = oku["SONUC"].ToString();
                }
                oku.Close();
                Baglanti1.Close();
                if (int.Parse(sonuc2)==1)
                {
                    return "DOS";
                }
                else
                    return "WINDOWS"; 
            }
            catch
            {
                Baglanti1.Close();
                return "DOS";
            }
        }

        /// <summary>
        /// siparişYazıcı bulur
        /// </summary>    
        public string terminalSiparisYazicisiNe(string terminalID)
        {
            // Same lookup as terminalYazicisiNe, but it reads the SIPARISYAZICI column, and it
            // also returns "" on a miss or an error.
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);

            try
            {
                Baglanti1.Open();
                string sorgu = "SELECT SIPARISYAZICI from ZZZ_MBTKULLANICI WHERE KULLANICIADI=@terminalID";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                komut1.Parameters.AddWithValue("@terminalID", terminalID);
                SqlDataReader oku = komut1.ExecuteReader();
                string yazici = "";
                if (oku.Read())
                {
                    yazici = oku["SIPARISYAZICI"].ToString();
                }
                oku.Close();
                Baglanti1.Close();
                return yazici;
            }
            catch
            {
                Baglanti1.Close();
                return "";
            }
        }


        /// <summary>
        /// cari unvan bulur
        /// </summary>    
        public string cariUnvanNe(string terminalID)
        {
            // Joins the user row to its account through CARIKODUMUZ and returns cari_unvan1. The
            // result is "" when the user is missing, the account code matches no account, or an
            // error occurs.
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);
            try
            {
                Baglanti1.Open();
                // The query selects six columns but only one is read. cariUnvanNe2, cariVergiDaire
                // and cariVergiDaireNo run the same query, so each field needs its own round trip.
                string sorgu = "SELECT CARIKODUMUZ,cari_kod,cari_unvan1,cari_unvan2,cari_vdaire_no,cari_vdaire_adi from ZZZ_MBTKULLANICI,CARI_HESAPLAR WHERE CARI_HESAPLAR.cari_kod=ZZZ_MBTKULLANICI.CARIKODUMUZ AND KULLANICIADI=@terminalID";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                komut1.Parameters.AddWithValue("@terminalID", terminalID);
                SqlDataReader oku = komut1.ExecuteReader();
                string sonuc = "";
                if (oku.Read())
                {
                    sonuc = oku["cari_unvan1"].ToString();
                }
                oku.Close();
                Baglanti1.Close();
                return sonuc;
            }
            catch
            {
                Baglanti1.Close();
                return "";
            }
        }

        /// <summary>
        /// cari unvan2 bulur
        /// </summary>    
        public string cariUnvanNe2(string terminalID)
        {
            // Same join as cariUnvanNe, returning cari_unvan2 instead.
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);
            try
            {
                Baglanti1.Open();
                string sorgu = "SELECT CARIKODUMUZ,cari_kod,cari_unvan1,cari_unvan2,cari_vdaire_no,cari_vdaire_adi from ZZZ_MBTKULLANICI,CARI_HESAPLAR WHERE CARI_HESAPLAR.cari_kod=ZZZ_MBTKULLANICI.CARIKODUMUZ AND KULLANICIADI=@terminalID";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                komut1.Parameters.AddWithValue("@terminalID", terminalID);
                SqlDataReader oku = komut1.ExecuteReader();
                string sonuc = "";
                if (oku.Read())
                {
                    sonuc = oku["cari_unvan2"].ToString();
                }
                oku.Close();
                Baglanti1.Close();
                return sonuc;
            }
            catch
            {
                Baglanti1.Close();
                return "";
            }
        }

        /// <summary>
        /// cari Vergidaire bulur
        /// </summary>    
        public string cariVergiDaire(string terminalID)
        {
            // Same join, returning the tax office name from cari_vdaire_adi.
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);
            try
            {
                Baglanti1.Open();
                string sorgu = "SELECT CARIKODUMUZ,cari_kod,cari_unvan1,cari_unvan2,cari_vdaire_no,cari_vdaire_adi from ZZZ_MBTKULLANICI,CARI_HESAPLAR WHERE CARI_HESAPLAR.cari_kod=ZZZ_MBTKULLANICI.CARIKODUMUZ AND KULLANICIADI=@terminalID";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                komut1.Parameters.AddWithValue("@terminalID", terminalID);
                SqlDataReader oku = komut1.ExecuteReader();
                string sonuc = "";
                if (oku.Read())
                {
                    sonuc = oku["cari_vdaire_adi"].ToString();
                }
                oku.Close();
                Baglanti1.Close();
                return sonuc;
            }
            catch
            {
                Baglanti1.Close();
                return "";
            }
        }

        /// <summary>
        /// cari Vergidaireno bulur
        /// </summary>    
        public string cariVergiDaireNo(string terminalID)
        {
            // Same join, returning the tax office number from cari_vdaire_no as text.
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);
            try
            {
                Baglanti1.Open();
                string sorgu = "SELECT CARIKODUMUZ,cari_kod,cari_unvan1,cari_unvan2,cari_vdaire_no,cari_vdaire_adi from ZZZ_MBTKULLANICI,CARI_HESAPLAR WHERE CARI_HESAPLAR.cari_kod=ZZZ_MBTKULLANICI.CARIKODUMUZ AND KULLANICIADI=@terminalID";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                komut1.Parameters.AddWithValue("@terminalID", terminalID);
                SqlDataReader oku = komut1.ExecuteReader();
                string sonuc = "";
                if (oku.Read())
                {
                    sonuc = oku["cari_vdaire_no"].ToString();
                }
                oku.Close();
                Baglanti1.Close();
                return sonuc;
            }
            catch
            {
                Baglanti1.Close();
                return "";
            }
        }

        /// <summary>
        /// terminaletiketsablon dosyasını bulur
        /// </summary>    
        public string terminalEtiketSablonNe(string terminalID,string fielAdiBarkodTipi)
        {
            // Reads a caller-named column of the user row and returns its value as text. The
            // result is "" when there is no row, the value is NULL, or an error occurs.
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);

            try
            {
                Baglanti1.Open();
                // The column name from fielAdiBarkodTipi is pasted into the SQL text, so it must
                // be an existing column of ZZZ_MBTKULLANICI.
                string sorgu = "SELECT "+fielAdiBarkodTipi+" as SABLONDOSYASI from ZZZ_MBTKULLANICI WHERE KULLANICIADI=@terminalID";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                komut1.Parameters.AddWithValue("@terminalID", terminalID);
                SqlDataReader oku = komut1.ExecuteReader();
                string sonuc = "";
                if (oku.Read())
                {
                    sonuc = oku["SABLONDOSYASI"].ToString();
                }
                oku.Close();
                Baglanti1.Close();
                return sonuc;
            }
            catch
            {
                Baglanti1.Close();
                return "";
            }
        }


        /// <summary>
        /// gonderilen kodu özelkodlarda arar ozel kod varsa 1 yoksa 0 doner
        /// </summary>
        public int OzelKodVarmi(string kod)
        {
            // Returns the number of rows with this code rather than a yes/no flag. Two rows with
            // the same code give 2, and an error gives 0.
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);

            try
            {
                Baglanti1.Open();
                string sorgu = "SELECT COUNT(*) as SAYI FROM ZZZ_OZELKODLAR WHERE KODU=@kod";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                komut1.Parameters.AddWithValue("@kod", kod);
                SqlDataReader oku = komut1.ExecuteReader();
                int sayi = 0;
                if (oku.Read())
                {
                    sayi = int.Parse(oku["SAYI"].ToString());
                }
                oku.Close();
                Baglanti1.Close();
                return sayi;
            }
            catch
            {
                Baglanti1.Close();
                return 0;
            }
        }


        /// <summary>
        /// Returns an empty string for every input; kod is not read.
        /// </summary>
        public string KullaniciKim(string kod)
        {
            return "";
        }


        /// <summary>
        /// siparişin açıklamasını bulur
        /// </summary>  
        public string sip_aciklamaBul(string sip_RECno)
        {
            // Returns the order note of the row with this record number, or "" when there is no
            // row or an error occurs.
            string sonuc = "";
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);

            try
            {
                Baglanti1.Open();
                string sorgu = "SELECT sip_aciklama FROM SIPARISLER WHERE sip_RECno=@sip_RECno";

                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                // The record number is sent as text. If the column is numeric, the server converts
                // the text, and a value it cannot convert raises an error that ends in the catch
                // and returns "".
                komut1.Parameters.AddWithValue("@sip_RECno", sip_RECno);
                SqlDataReader oku = komut1.ExecuteReader();

                if (oku.Read())
                {
                    sonuc = oku["sip_aciklama"].ToString();
                }
                oku.Close();
                Baglanti1.Close();
            }
            catch
            {
                Baglanti1.Close();
                sonuc = "";
            }
            return sonuc;
        }


        /// <summary>
        ///  userkodou tigere cevirir yoksa 100 doner
        /// </summary>    
        public int MikroUser(string terminalID,string code)
        {
            try
            {
                string sonuc="";
                sonuc = terminalID;
                int sonuc2 = 100;
                try
                {
                   sonuc2 = int.Parse(sonuc);
                }
                catch 
                {
                   sonuc2 = 100;
                }
                return sonuc2;
            }
            catch
            {
                return 100;
            }
        }



        /// <summary>
        /// ozel kodu varsa gunceller yoksa ekler
        /// </summary>    
        public void ozelKodKaydet(string kod, string adiSoyadi, string depoSayim, string malGiris, string sevkiyat, string subeSiparis, string reyonSiparis, string etiket, string onayKodu, string sicak, string fiyatGor, string reyon, string STOKKALITEKONTROLKODU, string malcikis, string malgiriskontrol, string malgirisevrakbirlestirme, string kontrolsuzsevkiyat, string proformasiparis, string subesipariskontrol, string ayarlar, int deposecimi, string siparis, string stokVirman,string gider,string malGirisIade,string malCikisIade)
        {
            // Writes all permission fields of a special code in one statement: it updates the row
            // when OzelKodVarmi returns exactly 1 and inserts a new row otherwise. Nothing is
            // shown on success; any failure shows an error box and is not passed to the caller.
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);

            try
            {
                Baglanti1.Open();
                string sorgu="";
                // OzelKodVarmi opens its own second connection while Baglanti1 is open. A count of
                // 2 or an error (0) leads to the INSERT branch.
                if (OzelKodVarmi(kod)==1)
                {
                    sorgu = "UPDATE ZZZ_OZELKODLAR SET ADI=@ADI,DEPOSAYIM=@DEPOSAYIM,MALGIRIS=@MALGIRIS,SEVKIYAT=@SEVKIYAT,SUBESIPARIS=@SUBESIPARIS,REYONSIPARIS=@REYONSIPARIS,ETIKET=@ETIKET,ONAYKODU=@ONAYKODU,SICAKSIPARIS=@SICAKSIPARIS,FIYATGOR=@FIYATGOR,REYON=@REYON,STOKKALITEKONTROLKODU=@STOKKALITEKONTROLKODU,MALCIKIS=@MALCIKIS,MALGIRISKONTROL=@MALGIRISKONTROL,MALGIRISEVRAKBIRLESTIRME=@MALGIRISEVRAKBIRLESTIRME,KONTROLSUZMALSEVKIYAT=@KONTROLSUZMALSEVKIYAT,PROFORMASIPARIS=@PROFORMASIPARIS,SUBESIPARISKONTROL=@SUBESIPARISKONTROL,AYARLAR=@AYARLAR,DEPOSECIMI=@DEPOSECIMI,SIPARIS=@SIPARIS,STOKVIRMAN=@STOKVIRMAN,GIDER=@GIDER,MALGIRISIADE=@MALGIRISIADE,MALCIKISIADE=@MALCIKISIADE WHERE KODU=@KODU";
                }
                else
                {
                    // Both statements use the same 26 parameters. Adding a column means editing
                    // the UPDATE and the INSERT and adding one AddWithValue line.
                    sorgu="INSERT ZZZ_OZELKODLAR (KODU,ADI,DEPOSAYIM,MALGIRIS,SEVKIYAT,SUBESIPARIS,REYONSIPARIS,ETIKET,ONAYKODU,SICAKSIPARIS,FIYATGOR,REYON,STOKKALITEKONTROLKODU,MALCIKIS,MALGIRISKONTROL,MALGIRISEVRAKBIRLESTIRME,KONTROLSUZMALSEVKIYAT,PROFORMASIPARIS,SUBESIPARISKONTROL,AYARLAR,DEPOSECIMI,SIPARIS,STOKVIRMAN,GIDER,MALGIRISIADE,MALCIKISIADE) VALUES(@KODU,@ADI,@DEPOSAYIM,@MALGIRIS,@SEVKIYAT,@SUBESIPARIS,@REYONSIPARIS,@ETIKET,@ONAYKODU,@SICAKSIPARIS,@FIYATGOR,@REYON,@STOKKALITEKONTROLKODU,@MALCIKIS,@MALGIRISKONTROL,@MALGIRISEVRAKBIRLESTIRME,@KONTROLSUZMALSEVKIYAT,@PROFORMASIPARIS,@SUBESIPARISKONTROL,@AYARLAR,@DEPOSECIMI,@SIPARIS,@STOKVIRMAN,@GIDER,@MALGIRISIADE,@MALCIKISIADE)";
                }
                SqlCommand komut1 = new SqlCommand(sorgu, Baglanti1);
                // Some argument names differ from the columns they fill: adiSoyadi goes to ADI,
                // sicak to SICAKSIPARIS, and kontrolsuzsevkiyat to KONTROLSUZMALSEVKIYAT. Only
                // deposecimi is passed as an integer.
                komut1.Parameters.AddWithValue("@KODU", kod);
                komut1.Parameters.AddWithValue("@ADI", adiSoyadi);
                komut1.Parameters.AddWithValue("@DEPOSAYIM", depoSayim);
                komut1.Parameters.AddWithValue("@MALGIRIS", malGiris);
                komut1.Parameters.AddWithValue("@SEVKIYAT", sevkiyat);
                komut1.Parameters.AddWithValue("@SUBESIPARIS", subeSiparis);
                komut1.Parameters.AddWithValue("@REYONSIPARIS", reyonSiparis);
                komut1.Parameters.AddWithValue("@ETIKET", etiket);
                komut1.Parameters.AddWithValue("@ONAYKODU", onayKodu);
                komut1.Parameters.AddWithValue("@SICAKSIPARIS", sicak);
                komut1.Parameters.AddWithValue("@FIYATGOR", fiyatGor);
                komut1.Parameters.AddWithValue("@REYON", reyon);
                komut1.Parameters.AddWithValue("@STOKKALITEKONTROLKODU", STOKKALITEKONTROLKODU);
                komut1.Parameters.AddWithValue("@MALCIKIS", malcikis);
                komut1.Parameters.AddWithValue("@MALGIRISKONTROL", malgiriskontrol);
                komut1.Parameters.AddWithValue("@MALGIRISEVRAKBIRLESTIRME", malgirisevrakbirlestirme);
                komut1.Parameters.AddWithValue("@KONTROLSUZMALSEVKIYAT", kontrolsuzsevkiyat);
                komut1.Parameters.AddWithValue("@PROFORMASIPARIS", proformasiparis);
                komut1.Parameters.AddWithValue("@SUBESIPARISKONTROL", subesipariskontrol);
                komut1.Parameters.AddWithValue("@AYARLAR", ayarlar);
                komut1.Parameters.AddWithValue("@DEPOSECIMI", deposecimi);
                komut1.Parameters.AddWithValue("@SIPARIS", siparis);
                komut1.Parameters.AddWithValue("@STOKVIRMAN", stokVirman);
                komut1.Parameters.AddWithValue("@GIDER", gider);
                komut1.Parameters.AddWithValue("@MALGIRISIADE", malGirisIade);
                komut1.Parameters.AddWithValue("@MALCIKISIADE", malCikisIade);
                // A null string argument reaches SqlClient as a parameter with no value, so the
                // command fails and the error box appears.
                komut1.ExecuteNonQuery();
                Baglanti1.Close();
            }
            catch
            {
                Baglanti1.Close();
                System.Windows.Forms.MessageBox.Show("İşlem Yapılamadı", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
       
            }
        }

        /// <summary>
        /// Runs caller-built SQL with ExecuteNonQuery. Only SqlException is caught and reported
        /// with its message; other exceptions reach the caller. sirketAdi is not read.
        /// </summary>
        public void SQLCalistirSirketAdi(string sql, int mesajCiksinmi,string sirketAdi)
        {
            SqlConnection Baglanti1 = new SqlConnection(Baglanti);
            try
            {
                Baglanti1.Open();
                // The C# literal "\\t" is the two characters backslash and t, not a tab character,
                // so this removes that two-character sequence from the SQL text.
                sql = sql.Replace("\\t","");
                SqlCommand komut1 = new SqlCommand(sql, Baglanti1);
                komut1.ExecuteNonQuery();
                Baglanti1.Close();
                // As in SQLCalistir, the confirmation box appears only when mesajCiksinmi is 1.
                if (mesajCiksinmi == 1)
                {
                    System.Windows.Forms.MessageBox.Show("İşlem Yapıldı", "ONAY", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }

            }
            catch(SqlException ex)
            {
                Baglanti1.Close();
                // The server's error message is appended to the text, so this box shows why the
                // statement failed.
                System.Windows.Forms.MessageBox.Show("İşlem Yapılamadı " + ex.Message.ToString(), "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }
        
    }
}
