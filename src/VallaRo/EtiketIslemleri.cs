/*
 * Callers fill the static fields, set YAPILANISLEMTIPI and then call etiketKaydet, or
 * etiketKaydeturetimden, which wraps it, to insert, update or delete one row of
 * ZZZ_MBTETIKETLERIMIZ. The staged values are static, so every instance and caller in the process
 * shares them, and a value set for an earlier label stays until it is overwritten. The other
 * members are separate look-ups and statements: series numbering, single-value reads, a terminal
 * user's printer settings from ZZZ_MBTKULLANICI, and forwards to WS.clsStok, WS.Stoklar and
 * clsGuncelle. Each method that opens a connection here opens its own from
 * WS.frmServerGiris.connString and catches every exception, then falls back to a default result or
 * does nothing.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// Stages one label row of ZZZ_MBTETIKETLERIMIZ in static fields and saves, updates or deletes
    /// it (YAPILANISLEMTIPI chooses which). Used by the label-document screen
    /// (frmEtiketBasimEvragi) and by the server's production-slip labels (WS.frmAna). The helper
    /// look-ups (kolonOku, terminal printer/template) read the ERP database through
    /// WS.frmServerGiris.connString.
    /// </summary>
    public class EtiketIslemleri
    {
        /// <summary>
        /// KAYDET inserts the staged row, GUNCELLE rewrites the row whose key is ID, and SIL
        /// deletes the row whose key is ID.
        /// </summary>
        public enum ISLEMTIPI { KAYDET, GUNCELLE, SIL }

        /// <summary>
        /// This value is static and starts as KAYDET, and nothing here resets it after a save. It
        /// keeps whatever the last caller set, so the next save runs the same operation unless the
        /// mode is set again.
        /// </summary>
        public static ISLEMTIPI YAPILANISLEMTIPI = ISLEMTIPI.KAYDET;

        /// <summary>
        /// The key used by GUNCELLE and SIL. KAYDET neither reads it nor sets it.
        /// </summary>
        public static int ID;
        /// <summary>
        /// The string fields start as "" rather than null. A caller may still assign null, and
        /// deger then sends it as SQL NULL, while "" is stored as an empty string.
        /// </summary>
        public static string EVRAKSERI = "";
        public static int EVRAKSIRA;
        public static string STOKKODU = "";
        public static string STOKADI = "";
        public static string STOKYABANCIISMI = "";
        public static string STOKKISAISMI = "";
        public static string ISEMRINO = "";
        public static string PARTIKODU = "";
        public static int LOTNO;
        public static string MARKAKODU = "";
        /// <summary>
        /// Kept as text in the label row. etiketKaydeturetimden also parses it as the quantity
        /// queued for printing.
        /// </summary>
        public static string KUTUMIKTARI = "";
        public static string OZELKOD3 = "";
        public static string OZELKOD4 = "";
        public static string OZELKOD5 = "";
        public static string OZELKOD6 = "";
        public static string OZELKOD7 = "";
        public static string OZELKOD8 = "";
        public static string OZELKOD9 = "";
        public static string OZELKOD10 = "";
        public static string MUSTERIKODU = "";
        public static string UNVAN = "";
        public static string DEPOKODU = "";
        public static string HEDEFDEPOKODU = "";
        public static float MIKTAR;
        public static int YAZDIRILDIMI;
        public static int YAZDIRMASAYISI;
        public static string AMBALAJSEKLI = "";
        public static string BARKOD = "";
        /// <summary>
        /// On KAYDET, etiketKaydet overwrites this with the new unique number, so after a save it
        /// holds the number just stored. etiketKaydeturetimden then queues it as the scanned
        /// barcode.
        /// </summary>
        public static string BARKODTEK = "";
        public static int PALETNO;
        public static string ETIKETSABLONU = "";
        public static string YAZICIADI = "";
        public static bool DepolarArasiTransferKaydiYapilsin;
        public static bool DepoGirisFisiTransferKaydiYapilsin;

        /// <summary>
        /// AddWithValue with a plain null value leaves the parameter unsent and the command fails,
        /// so null becomes DBNull.Value, which is sent as SQL NULL. Any non-null string, ""
        /// included, passes through unchanged.
        /// </summary>
        private static object deger(string s)
        {
            return (object)s ?? DBNull.Value;
        }

        /// <summary>
        /// Saves the staged row: KAYDET inserts it with a new unique label number (BARKODTEK, one
        /// above the highest in the table), GUNCELLE rewrites row ID and keeps its BARKODTEK, SIL
        /// deletes row ID. Returns false when the statement fails.
        /// </summary>
        public bool etiketKaydet()
        {
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd;
                // The delete returns true once the statement has run, whether or not a row matched
                // ID. It skips the shared parameters below.
                if (YAPILANISLEMTIPI == ISLEMTIPI.SIL)
                {
                    cmd = new SqlCommand("DELETE FROM ZZZ_MBTETIKETLERIMIZ WHERE ID=@ID", conn);
                    cmd.Parameters.AddWithValue("@ID", ID);
                    cmd.ExecuteNonQuery();
                    conn.Close();
                    return true;
                }

                if (YAPILANISLEMTIPI == ISLEMTIPI.KAYDET)
                {
                    // The new label number is one above the highest in the whole table, not per
                    // series. An empty table gives 0+1 = 1, and a highest value of 57 gives 58.
                    // The number is kept in BARKODTEK so that the insert and later callers see it.
                    SqlCommand cmdNo = new SqlCommand("SELECT ISNULL(MAX(BARKODTEK),0)+1 AS SONUC FROM ZZZ_MBTETIKETLERIMIZ", conn);
                    BARKODTEK = cmdNo.ExecuteScalar().ToString();

                    // The single @ZAMAN value fills TARIH, KAYITZAMANI and GUNCELLEMEZAMANI, and
                    // USERID is always written as 0.
                    cmd = new SqlCommand("INSERT INTO ZZZ_MBTETIKETLERIMIZ (EVRAKSERI,EVRAKSIRA,STOKKODU,STOKADI,STOKYABANCIISMI,STOKKISAISMI,ISEMRINO,PARTIKODU,LOTNO,MARKAKODU,KUTUMIKTARI," +
                        "OZELKOD3,OZELKOD4,OZELKOD5,OZELKOD6,OZELKOD7,OZELKOD8,OZELKOD9,OZELKOD10,MUSTERIKODU,UNVAN,DEPOKODU,TARIH,KAYITZAMANI,GUNCELLEMEZAMANI,KULLANICIKODU,MAKINAADI," +
                        "MIKTAR,YAZDIRILDIMI,YAZDIRMASAYISI,USERID,AMBALAJSEKLI,BARKOD,BARKODTEK,PALETNO) VALUES (@EVRAKSERI,@EVRAKSIRA,@STOKKODU,@STOKADI,@STOKYABANCIISMI,@STOKKISAISMI," +
                        "@ISEMRINO,@PARTIKODU,@LOTNO,@MARKAKODU,@KUTUMIKTARI,@OZELKOD3,@OZELKOD4,@OZELKOD5,@OZELKOD6,@OZELKOD7,@OZELKOD8,@OZELKOD9,@OZELKOD10,@MUSTERIKODU,@UNVAN,@DEPOKODU," +
                        "@ZAMAN,@ZAMAN,@ZAMAN,@KULLANICIKODU,@MAKINAADI,@MIKTAR,@YAZDIRILDIMI,@YAZDIRMASAYISI,0,@AMBALAJSEKLI,@BARKOD,@BARKODTEK,@PALETNO)", conn);
                }
                else
                {
                    // The update leaves BARKODTEK, TARIH and KAYITZAMANI as stored and sets only
                    // GUNCELLEMEZAMANI to now, so an edited label keeps its unique number.
                    cmd = new SqlCommand("UPDATE ZZZ_MBTETIKETLERIMIZ SET EVRAKSERI=@EVRAKSERI,EVRAKSIRA=@EVRAKSIRA,STOKKODU=@STOKKODU,STOKADI=@STOKADI,STOKYABANCIISMI=@STOKYABANCIISMI," +
                        "STOKKISAISMI=@STOKKISAISMI,ISEMRINO=@ISEMRINO,PARTIKODU=@PARTIKODU,LOTNO=@LOTNO,MARKAKODU=@MARKAKODU,KUTUMIKTARI=@KUTUMIKTARI,OZELKOD3=@OZELKOD3,OZELKOD4=@OZELKOD4," +
                        "OZELKOD5=@OZELKOD5,OZELKOD6=@OZELKOD6,OZELKOD7=@OZELKOD7,OZELKOD8=@OZELKOD8,OZELKOD9=@OZELKOD9,OZELKOD10=@OZELKOD10,MUSTERIKODU=@MUSTERIKODU,UNVAN=@UNVAN,DEPOKODU=@DEPOKODU," +
                        "GUNCELLEMEZAMANI=@ZAMAN,KULLANICIKODU=@KULLANICIKODU,MAKINAADI=@MAKINAADI,MIKTAR=@MIKTAR,YAZDIRILDIMI=@YAZDIRILDIMI,YAZDIRMASAYISI=@YAZDIRMASAYISI,AMBALAJSEKLI=@AMBALAJSEKLI," +
                        "BARKOD=@BARKOD,PALETNO=@PALETNO WHERE ID=@ID", conn);
                    cmd.Parameters.AddWithValue("@ID", ID);
                }
                // The parameters below carry the same names in the INSERT and the UPDATE, so a
                // single list serves both statements.
                cmd.Parameters.AddWithValue("@EVRAKSERI", deger(EVRAKSERI));
                cmd.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA);
                cmd.Parameters.AddWithValue("@STOKKODU", deger(STOKKODU));
                cmd.Parameters.AddWithValue("@STOKADI", deger(STOKADI));
                cmd.Parameters.AddWithValue("@STOKYABANCIISMI", deger(STOKYABANCIISMI));
                cmd.Parameters.AddWithValue("@STOKKISAISMI", deger(STOKKISAISMI));
                cmd.Parameters.AddWithValue("@ISEMRINO", deger(ISEMRINO));
                cmd.Parameters.AddWithValue("@PARTIKODU", deger(PARTIKODU));
                cmd.Parameters.AddWithValue("@LOTNO", LOTNO);
                cmd.Parameters.AddWithValue("@MARKAKODU", deger(MARKAKODU));
                cmd.Parameters.AddWithValue("@KUTUMIKTARI", deger(KUTUMIKTARI));
                cmd.Parameters.AddWithValue("@OZELKOD3", deger(OZELKOD3));
                cmd.Parameters.AddWithValue("@OZELKOD4", deger(OZELKOD4));
                cmd.Parameters.AddWithValue("@OZELKOD5", deger(OZELKOD5));
                cmd.Parameters.AddWithValue("@OZELKOD6", deger(OZELKOD6));
                cmd.Parameters.AddWithValue("@OZELKOD7", deger(OZELKOD7));
                cmd.Parameters.AddWithValue("@OZELKOD8", deger(OZELKOD8));
                cmd.Parameters.AddWithValue("@OZELKOD9", deger(OZELKOD9));
                cmd.Parameters.AddWithValue("@OZELKOD10", deger(OZELKOD10));
                cmd.Parameters.AddWithValue("@MUSTERIKODU", deger(MUSTERIKODU));
                cmd.Parameters.AddWithValue("@UNVAN", deger(UNVAN));
                cmd.Parameters.AddWithValue("@DEPOKODU", deger(DEPOKODU));
                cmd.Parameters.AddWithValue("@ZAMAN", DateTime.Now);
                // The logged-in user name and the local machine name are recorded with every
                // insert or update.
                cmd.Parameters.AddWithValue("@KULLANICIKODU", deger(WS.frmServerGiris.kullaniciAdi));
                cmd.Parameters.AddWithValue("@MAKINAADI", Environment.MachineName);
                cmd.Parameters.AddWithValue("@MIKTAR", (double)MIKTAR);
                cmd.Parameters.AddWithValue("@YAZDIRILDIMI", YAZDIRILDIMI);
                cmd.Parameters.AddWithValue("@YAZDIRMASAYISI", YAZDIRMASAYISI);
                cmd.Parameters.AddWithValue("@AMBALAJSEKLI", deger(AMBALAJSEKLI));
                cmd.Parameters.AddWithValue("@BARKOD", deger(BARKOD));
                // Only the INSERT has a @BARKODTEK placeholder. The value read above is parsed
                // back to a number for it.
                if (YAPILANISLEMTIPI == ISLEMTIPI.KAYDET)
                    cmd.Parameters.AddWithValue("@BARKODTEK", long.Parse(BARKODTEK));
                cmd.Parameters.AddWithValue("@PALETNO", PALETNO);
                // Success means at least one row was affected, so an UPDATE for an ID that no
                // longer exists returns false.
                sonuc = cmd.ExecuteNonQuery() > 0;
                conn.Close();
            }
            catch
            {
                conn.Close();
                sonuc = false;
            }
            return sonuc;
        }

        /// <summary>
        /// Saves a label made from a production slip (KAYDET/GUNCELLE/SIL as staged) with the slot's
        /// source and target warehouse, template and printer. A created or updated label is then
        /// queued for printing in MBTETIKETLER (active, one copy, for the source warehouse, with the
        /// unique label number as the scanned barcode), where the server's label timer prints it.
        /// </summary>
        public void etiketKaydeturetimden(string kaynakDepo, string hedefDepo, string sablon, string yazici)
        {
            // These slot values are stored before the save. etiketKaydet writes DEPOKODU into the
            // label row, and the other three stay staged in the static fields.
            DEPOKODU = kaynakDepo;
            HEDEFDEPOKODU = hedefDepo;
            ETIKETSABLONU = sablon;
            YAZICIADI = yazici;

            // The print queue gets a row only when the label row was saved. A delete stops here
            // because it leaves nothing to print.
            if (!etiketKaydet()) return;
            if (YAPILANISLEMTIPI == ISLEMTIPI.SIL) return;

            int depoNo = 0;
            // The source warehouse code becomes DEPONO as a number. An empty or non-numeric code
            // leaves it at 0.
            int.TryParse(kaynakDepo, out depoNo);
            double miktar = 0;
            // The box quantity accepts a comma or a dot as the decimal mark: "2,5" becomes "2.5"
            // and parses as 2.5 under the invariant culture. A null or unparsable value queues 0.
            double.TryParse((KUTUMIKTARI ?? "").Replace(",", "."), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out miktar);

            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                // The same timestamp fills TARIH, KAYITZAMANI and GUNCELLEMEZAMANI, while
                // TERMINALNO, ETIKETMIKTARI and AKTIF are fixed in the statement.
                SqlCommand cmd = new SqlCommand("INSERT INTO MBTETIKETLER (VERITABANI,EVRAKSERI,EVRAKSIRA,TERMINALNO,KULLANICIADI,TARIH,KAYITZAMANI,GUNCELLEMEZAMANI,DEPONO,STOKKODU,PARTIKODU,LOTNO," +
                    "YAZICIADI,SABLONADI,MIKTAR,ETIKETMIKTARI,OKUTULANBARKOD,AKTIF) VALUES (@VERITABANI,@EVRAKSERI,@EVRAKSIRA,0,@KULLANICIADI,@ZAMAN,@ZAMAN,@ZAMAN,@DEPONO,@STOKKODU,@PARTIKODU,@LOTNO," +
                    "@YAZICIADI,@SABLONADI,@MIKTAR,1,@OKUTULANBARKOD,1)", conn);
                cmd.Parameters.AddWithValue("@VERITABANI", deger(WS.frmServerGiris.veriTabaniAdi));
                cmd.Parameters.AddWithValue("@EVRAKSERI", deger(EVRAKSERI));
                cmd.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA);
                cmd.Parameters.AddWithValue("@KULLANICIADI", deger(WS.frmServerGiris.kullaniciAdi));
                cmd.Parameters.AddWithValue("@ZAMAN", DateTime.Now);
                cmd.Parameters.AddWithValue("@DEPONO", depoNo);
                cmd.Parameters.AddWithValue("@STOKKODU", deger(STOKKODU));
                cmd.Parameters.AddWithValue("@PARTIKODU", deger(PARTIKODU));
                cmd.Parameters.AddWithValue("@LOTNO", LOTNO);
                cmd.Parameters.AddWithValue("@YAZICIADI", deger(yazici));
                cmd.Parameters.AddWithValue("@SABLONADI", deger(sablon));
                cmd.Parameters.AddWithValue("@MIKTAR", miktar);
                // After KAYDET this is the number just assigned. After GUNCELLE it is whatever the
                // caller staged, because the update does not change it.
                cmd.Parameters.AddWithValue("@OKUTULANBARKOD", deger(BARKODTEK));
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Returns the fallback only for null or "". Whitespace counts as a value, so ("", "0")
        /// gives "0" but (" ", "0") gives " ".
        /// </summary>
        public string degerBosIse(string deger, string degerBosIseDonecekDeger)
        {
            if (deger == "" || deger == null) return degerBosIseDonecekDeger;
            return deger;
        }

        /// <summary>
        /// Reads one column of the first row of a table. The where text is given whole by the
        /// caller ("WHERE ..."), which quotes its own values. Empty when nothing is found.
        /// </summary>
        public string kolonOku(string kolon, string tablo, string where)
        {
            // Forwards unchanged, because a column name is simply the expression to read.
            return kolonOkuAsSonuc(kolon, tablo, where);
        }

        /// <summary>
        /// Like kolonOku, for an expression (e.g. a function call) read AS SONUC.
        /// </summary>
        public string kolonOkuAsSonuc(string ifade, string tablo, string where)
        {
            string sonuc = "";
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                // The statement is assembled as text. ("STOKADI", "T", "WHERE KOD='X'") becomes
                // "SELECT STOKADI AS SONUC FROM T WHERE KOD='X'", so the where text must include
                // its own WHERE keyword.
                SqlCommand cmd = new SqlCommand("SELECT " + ifade + " AS SONUC FROM " + tablo + " " + where, conn);
                SqlDataReader dr = cmd.ExecuteReader();
                // Only the first row is read. A NULL value converts to "" through ToString, so it
                // looks the same as no row at all.
                if (dr.Read()) sonuc = dr["SONUC"].ToString();
                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// The next label-document number of a series: one above the highest stored, 1 for a new
        /// series.
        /// </summary>
        public string evrakSiraString(string seri)
        {
            // The fallback is "1", so a failed query gives the same answer as a new series.
            string sonuc = "1";
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                // A null series is matched as "". If the highest number stored for the series is
                // 12, the result is "13".
                SqlCommand cmd = new SqlCommand("SELECT ISNULL(MAX(EVRAKSIRA),0)+1 AS SONUC FROM ZZZ_MBTETIKETLERIMIZ WHERE EVRAKSERI=@seri", conn);
                cmd.Parameters.AddWithValue("@seri", seri ?? "");
                sonuc = cmd.ExecuteScalar().ToString();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return sonuc;
        }

        public bool partiLotKartiVarmi(string partiKodu, string lotNo, string stokKodu)
        {
            // Forwarded as given to WS.clsStok.
            return WS.clsStok.partiLotKartiVarmi(partiKodu, lotNo, stokKodu);
        }

        /// <summary>
        /// Opens a batch/lot card with no expiry date.
        /// </summary>
        public void partiLotKaydet(string stokKodu, string partiKodu, int lotNo)
        {
            WS.Stoklar.partiLotKaydet(stokKodu, partiKodu, lotNo, new DateTime(1899, 12, 30), "");
        }

        public void sqlCalistir(string sql, bool mesajCiksinmi)
        {
            // This instance method takes a bool and hands the statement to
            // clsGuncelle.SQLCalistir, not to the static SQLCalistir in this class.
            clsGuncelle.SQLCalistir(sql, mesajCiksinmi);
        }

        /// <summary>
        /// The SQL text runs exactly as given. The confirmation box appears only when the flag is 1
        /// and the statement succeeded, and a failure shows nothing.
        /// </summary>
        public static void SQLCalistir(string sql, int mesajCiksinmi)
        {
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.ExecuteNonQuery();
                conn.Close();
                if (mesajCiksinmi == 1)
                    MessageBox.Show("İşlem Yapıldı", "ONAY", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                conn.Close();
            }
        }

        /// <summary>
        /// The label printer of a terminal user (ZZZ_MBTKULLANICI.YAZICI), empty when unknown.
        /// </summary>
        public string terminalYazicisiNe(string kullanici)
        {
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                // The user name is passed as a parameter. Only the first matching row is read, and
                // a NULL printer gives "".
                SqlCommand cmd = new SqlCommand("SELECT YAZICI from ZZZ_MBTKULLANICI WHERE KULLANICIADI=@kullanici", conn);
                cmd.Parameters.AddWithValue("@kullanici", kullanici ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                string yazici = "";
                if (dr.Read()) yazici = dr["YAZICI"].ToString();
                dr.Close();
                conn.Close();
                return yazici;
            }
            catch
            {
                conn.Close();
                return "";
            }
        }

        /// <summary>
        /// "DOS" when the user's mode column (e.g. BARKODDOSMODE) holds 1, else "WINDOWS"; "DOS"
        /// on error. The column name is a fixed name from the caller.
        /// </summary>
        public string terminalYazicisiModNe(string kullanici, string dosModKolonAdi)
        {
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                // The column name is inserted into the statement text, while the user name goes as
                // a parameter.
                SqlCommand cmd = new SqlCommand("SELECT " + dosModKolonAdi + " AS SONUC from ZZZ_MBTKULLANICI WHERE KULLANICIADI=@kullanici", conn);
                cmd.Parameters.AddWithValue("@kullanici", kullanici ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                string sonuc = "0";
                if (dr.Read()) sonuc = dr["SONUC"].ToString();
                dr.Close();
                conn.Close();
                // A value of "1" gives DOS and "0" gives WINDOWS, and no matching row keeps "0",
                // which also gives WINDOWS. A NULL column reads as "", int.Parse throws on it, and
                // the catch returns DOS.
                return int.Parse(sonuc) == 1 ? "DOS" : "WINDOWS";
            }
            catch
            {
                conn.Close();
                return "DOS";
            }
        }

        /// <summary>
        /// The template file of a terminal user for a barcode type column (e.g.
        /// SABLONDOSYASICODE39), empty when unknown.
        /// </summary>
        public string terminalEtiketSablonNe(string kullanici, string kolonAdi)
        {
            SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                conn.Open();
                // The column name is inserted into the statement text and read back under the
                // alias SABLONDOSYASI. No row or a NULL value gives "".
                SqlCommand cmd = new SqlCommand("SELECT " + kolonAdi + " AS SABLONDOSYASI from ZZZ_MBTKULLANICI WHERE KULLANICIADI=@kullanici", conn);
                cmd.Parameters.AddWithValue("@kullanici", kullanici ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                string sonuc = "";
                if (dr.Read()) sonuc = dr["SABLONDOSYASI"].ToString();
                dr.Close();
                conn.Close();
                return sonuc;
            }
            catch
            {
                conn.Close();
                return "";
            }
        }
    }
}
