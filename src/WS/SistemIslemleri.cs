/*
 * Static helpers that check network and database reachability, read and write rows in the MBT*
 * tables (users, system parameters, terminals, printer assignments and address codes with
 * dimensions), check licence codes and normalise strings. Every database method builds its own
 * SqlConnection from the shared static frmServerGiris.connString, so that value must be set before
 * any of them runs, and no connection is kept between calls. Most save methods follow one pattern:
 * an ...Varmi query on the key columns picks INSERT or UPDATE, and the statement then runs through
 * sqlCalistir on a second connection. Parameters come from sqlParametre, which turns null into an
 * empty string. Failures are mostly caught and returned as false, an empty string, 0 or a fallback
 * value rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;

using System.Net.NetworkInformation;
using System.Web;
using System.Text.RegularExpressions;

using System.Net;
using System.Net.Sockets;

namespace WS
{
    public static partial class SistemIslemleri
    {
        /// <summary>
        /// Windows API call from wininet.dll; the out value receives connection-type flags and the
        /// second argument is reserved and passed as 0.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

        public static bool IsConnectedToInternet()
        {
            // The flags written to Desc are discarded. Only the boolean result is used, and it
            // reflects the local connection state Windows reports; no remote host is contacted.
            int Desc;
            return InternetGetConnectedState(out Desc, 0);
        }
       

        /// <summary>
        /// Resolves this machine's own host name through DNS and returns the first IPv4 address in
        /// the order the resolver lists them, skipping IPv6 entries. With several adapters, which
        /// address is returned depends on that order.
        /// </summary>
        public static string GetLocalIPAddress()
        {
            var host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (var ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            // Reached when the host entry has only IPv6 addresses or none, so callers get an
            // exception rather than an empty string.
            throw new Exception("No network adapters with an IPv4 address in the system!");
        }


        

        /// <summary>
        /// Treats the system as set up when MBTKULLANICILAR holds at least one row. A SqlException,
        /// for example when the table does not exist on a new database, yields false. Other
        /// exception types are not caught and reach the caller.
        /// </summary>
        public static bool SistemKurulmusmu()
        {
            bool s = false;
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                string SQLCumle = "SELECT * FROM MBTKULLANICILAR";
                SqlCommand SQLDurum = new SqlCommand(SQLCumle, baglan);
                SqlDataReader DataOku = SQLDurum.ExecuteReader();
                // Only the first row is read, and its contents are ignored.
                if (DataOku.Read())
                {
                    s = true;
                }
                DataOku.Close();
                baglan.Close();
            }
            catch (SqlException)
            {
                baglan.Close();
                s = false;
            }
            return s;
        }

        /// <summary>
        /// Opens and then closes a connection to prove the connection string works. Unlike the
        /// query helpers it catches every exception type, so a bad server name and a login failure
        /// both yield false.
        /// </summary>
        public static bool BaglantiTesti()
        {
            bool s = false;
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                s = true;
                baglan.Close();
            }
            catch  
            {
                baglan.Close();
                s = false;
                // Shows the connection string that failed in a message box before returning false.
                MessageBox.Show(frmServerGiris.connString);
            }
            return s;
        }

        /// <summary>
        /// Sunucu tarafındaki ekranların kullandığı web servis bağlantı testi (frmServerGiris.webServiceUrl).
        /// </summary>
        public static bool WebServisBaglantiTesti()
        {
            // A new proxy is made on each call and its Url is overwritten, so the address always
            // comes from frmServerGiris.webServiceUrl. Any exception, such as an unreachable host
            // or a timeout, becomes false; otherwise the remote method's own answer is passed
            // back.
            WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
            ws.Url = frmServerGiris.webServiceUrl;
            try
            {
                return ws.BaglantiTesti();
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reports whether the licence in the first row of MBTPARAMETRELER is a demo licence. Only
        /// SIRKETKODU decides the result: exactly "DEMO" (case-sensitive) gives true and any other
        /// value gives false. An empty table leaves the code as "", which also gives false.
        /// </summary>
        public static bool LisansDemomu()
        {
            bool s = false;
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                string SQLCumle = "SELECT * FROM MBTPARAMETRELER";
                SqlCommand SQLDurum = new SqlCommand(SQLCumle, baglan);
                SqlDataReader DataOku = SQLDurum.ExecuteReader();
                string editLisansSirketKodu = "";
                string editLisansSirketAdi = "";
                string editLisansKodu = "0";
                DateTime editLisansTarihi = DateTime.Today;
                if (DataOku.Read())
                {
                    editLisansSirketKodu = DataOku["SIRKETKODU"].ToString();
                    // DateTime.Parse uses the current culture. A TARIH value it cannot read
                    // throws, which lands in the catch below and makes the method return true.
                    editLisansTarihi = DateTime.Parse(DataOku["TARIH"].ToString());
                    editLisansSirketAdi = DataOku["LISANSNO"].ToString();
                    if (DataOku["DINAMIKDEPO"].ToString() == "1")
                    {
                        editLisansKodu = "1";
                    }
                    else
                    {
                        editLisansKodu = "0";

                    }
                }
                DataOku.Read();
                baglan.Close();


                if (editLisansSirketKodu == "DEMO")
                {
                    s = true;
                }
                else
                {
                    s = false;
                }
            }
            catch
            {
                //Firma Lisansı eski olan firmalar için otomatik lisans versiyonu
                s = true;
                baglan.Close();
            }
            return s;
        }

        /// <summary>
        /// Null is rejected first. The string must then contain exactly one @, not at the start or
        /// the end, before the regular expression is tried.
        /// </summary>
        public static bool EmailKontrol(string sEmail)
        {
            if (null == sEmail)
            {
                return (false);
            }
            else
            {
                int nFirstAT = sEmail.IndexOf('@');
                int nLastAT = sEmail.LastIndexOf('@');

                if ((nFirstAT > 0) && (nLastAT == nFirstAT) && (nFirstAT < (sEmail.Length - 1)))
                    return Regex.IsMatch(sEmail, @"(\w+)@(\w+)\.(\w+)");
                else
                    return (false);
            }
        }

        public static bool IsPhoneNumber(string input)
        {
            return true;
        }

        /// <summary>
        /// Returns the TARIH value from the first row of MBTPARAMETRELER. An empty table leaves the
        /// default of today. Any failure, including a TARIH that DateTime.Parse cannot read, also
        /// returns today, so a stored date of today looks the same to callers as a missing one.
        /// </summary>
        public static DateTime LisansTarihi()
        {
            DateTime LisansTarihi = DateTime.Today;
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                string SQLCumle = "SELECT * FROM MBTPARAMETRELER";
                SqlCommand SQLDurum = new SqlCommand(SQLCumle, baglan);
                SqlDataReader DataOku = SQLDurum.ExecuteReader();
                string editLisansSirketKodu = "";
                string editLisansSirketAdi = "";
                string editLisansKodu = "0";
                DateTime editLisansTarihi = DateTime.Today;
                if (DataOku.Read())
                {
                    editLisansSirketKodu = DataOku["SIRKETKODU"].ToString();
                    editLisansTarihi = DateTime.Parse(DataOku["TARIH"].ToString());
                    editLisansSirketAdi = DataOku["LISANSNO"].ToString();
                    if (DataOku["DINAMIKDEPO"].ToString() == "1")
                    {
                        editLisansKodu = "1";
                    }
                    else
                    {
                        editLisansKodu = "0";

                    }
                }
                DataOku.Read();
                baglan.Close();

                LisansTarihi = editLisansTarihi;
            }
            catch
            {
                LisansTarihi = DateTime.Today;
                baglan.Close();

            }
            return LisansTarihi;
        }

        /// <summary>
        /// c# tarafında iki tarih arasındaki gun sayısını bulur.
        /// </summary>
        /// <param name="tarih1">Baslangic Tarihi</param>
        /// <param name="tarih2">Bitis Tarihi</param>
        public static int ikiGunFarkiCSharp(DateTime tarih1, DateTime tarih2)
        {
            // Subtracts tarih2 from tarih1 and returns the TimeSpan's whole days, truncated toward
            // zero. If tarih1 is three days and six hours after tarih2, the result is 3; if tarih1
            // is that much earlier, it is -3.
            return tarih1.Subtract(tarih2).Days;
        }

        /// <summary>
        /// SQL tarafında iki tarih arasındaki gun sayısını bulur.
        /// </summary>
        /// <param name="refTarih1">Baslangic Tarihi</param>
        /// <param name="refTarih2">Bitis Tarihi</param>
        public static int ikiGunFarki(string refTarih1, string refTarih2)
        {
            // The difference is computed by SQL Server, so the two strings are read as dates on
            // the server and not in .NET.
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglanti.Open();
                string SQLCumle = "";
                // SET DATEFORMAT ymd makes the server read string dates such as "yyyy-MM-dd" as
                // year, month, day before DATEDIFF converts them. DATEDIFF(DAY, a, b) counts
                // midnight boundaries from a to b, so the result is positive when refTarih2 is
                // later. That is the opposite sign to ikiGunFarkiCSharp for the same argument
                // order. Two times on consecutive days give 1 even if they are minutes apart.
                SQLCumle = "SET DATEFORMAT ymd SELECT DATEDIFF(DAY,@TARIH1,@TARIH2) AS GUNFARKI";
                SqlCommand SQLDurum = new SqlCommand(SQLCumle, baglanti);
                SQLDurum.Parameters.Add(sqlParametre("@TARIH1", refTarih1));
                SQLDurum.Parameters.Add(sqlParametre("@TARIH2", refTarih2));
                SqlDataReader DataOku = SQLDurum.ExecuteReader();
                int ret = 0;
                if (DataOku.Read())
                {
                    // A NULL result reads as "" through ToString and is mapped to 0, the same as
                    // an empty result set.
                    if (DataOku["GUNFARKI"].ToString() == "")
                    {
                        ret = 0;
                    }
                    else
                    {
                        ret = int.Parse(DataOku["GUNFARKI"].ToString());
                    }
                }
                else
                {
                    ret = 0;
                }
                DataOku.Close();
                baglanti.Close();

                return ret;
            }
            catch
            {
                // Any failure, including a string the server cannot convert to a date, returns 0,
                // which is the same value as for two equal dates.
                baglanti.Close();
                return 0;
            }
        }

        /// <summary>
        /// True when MBTYAZICITANIMLARI has a row matching all four values: terminal, printer, type
        /// and depot. terminalYaziciKaydet uses this same four-column key to choose INSERT or
        /// UPDATE.
        /// </summary>
        public static bool terminalYaziciVarmi(string terminalNo,string yazici,string tipi,string depoNo)
        {
            bool s = false;
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                string SQLCumle = "SELECT * FROM MBTYAZICITANIMLARI WHERE TERMINALNO=@TERMINALNO AND YAZICI=@YAZICI AND TIPI=@TIPI and DEPONO=@DEPONO";
                SqlCommand SQLDurum = new SqlCommand(SQLCumle, baglan);
                SQLDurum.Parameters.Add(sqlParametre("@TERMINALNO", terminalNo));
                SQLDurum.Parameters.Add(sqlParametre("@YAZICI", yazici));
                SQLDurum.Parameters.Add(sqlParametre("@TIPI", tipi));
                SQLDurum.Parameters.Add(sqlParametre("@DEPONO", depoNo));
                SqlDataReader DataOku = SQLDurum.ExecuteReader();
                if (DataOku.Read())
                {
                    s = true;
                }
                DataOku.Close();
                baglan.Close();
            }
            catch (SqlException)
            {
                baglan.Close();
                s = false;
            }
            return s;
        }

        /// <summary>
        /// True when the depot and address code pair exists in MBTADRESKODLARI. adresKaydet and
        /// adresSil use it to choose their statement.
        /// </summary>
        public static bool AdresVarmi(string depoNo,string adresKodu)
        {
            bool s = false;
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                string SQLCumle = "SELECT * FROM MBTADRESKODLARI WHERE DEPONO=@DEPONO AND ADRESKODU=@ADRESKODU";
                SqlCommand SQLDurum = new SqlCommand(SQLCumle, baglan);
                SQLDurum.Parameters.Add(sqlParametre("@DEPONO", depoNo));
                SQLDurum.Parameters.Add(sqlParametre("@ADRESKODU", adresKodu));
                SqlDataReader DataOku = SQLDurum.ExecuteReader();
                if (DataOku.Read())
                {
                    s = true;
                }
                DataOku.Close();
                baglan.Close();
            }
            catch (SqlException)
            {
                baglan.Close();
                s = false;
            }
            return s;
        }

        /// <summary>
        /// Upserts an address row keyed by depot and address code. The existence check and the
        /// write are two separate round trips, one through AdresVarmi and one through sqlCalistir.
        /// </summary>
        public static bool adresKaydet(string depoNo,string adresKodu,double en, double boy, double yukseklik, double maksimumAgirlik, string stokKodu, string Oncelik) 
        {
            bool s = false;
            try
            {
                // Numbers are sent as strings. double.ToString follows the current culture, so
                // under a comma-decimal culture 1.5 becomes "1,5", and the Replace turns it into
                // "1.5" for the server to convert. The same Replace also changes any comma in
                // stokKodu or Oncelik into a dot.
                SqlParameter[] parametreler = new SqlParameter[]
                {
                    sqlParametre("@DEPONO", depoNo),
                    sqlParametre("@ADRESKODU", adresKodu),
                    sqlParametre("@EN", en.ToString().Replace(",", ".")),
                    sqlParametre("@BOY", boy.ToString().Replace(",", ".")),
                    sqlParametre("@YUKSEKLIK", yukseklik.ToString().Replace(",", ".")),
                    sqlParametre("@MAKSIMUMAGIRLIK", maksimumAgirlik.ToString().Replace(",", ".")),
                    sqlParametre("@STOKKODU", stokKodu.ToString().Replace(",", ".")),
                    sqlParametre("@ONCELIK", Oncelik.ToString().Replace(",", "."))
                };
                // The parameter array goes to exactly one of the two sqlCalistir calls. This
                // matters because a SqlParameter can belong to only one command's collection at a
                // time.
                if (!AdresVarmi(depoNo,adresKodu))
                {
                    string SQLCumle = "INSERT INTO MBTADRESKODLARI (DEPONO,ADRESKODU,EN,BOY,YUKSEKLIK,MAKSIMUMAGIRLIK,STOKKODU,ONCELIK) VALUES (@DEPONO,@ADRESKODU,@EN,@BOY,@YUKSEKLIK,@MAKSIMUMAGIRLIK,@STOKKODU,@ONCELIK)";
                    sqlCalistir(SQLCumle,false,"","",parametreler);
                }
                else
                {
                    // The key columns are set to the values they already match in the WHERE, so
                    // only the other columns actually change.
                    string SQLCumle = "UPDATE MBTADRESKODLARI SET DEPONO=@DEPONO,ADRESKODU=@ADRESKODU,EN=@EN,BOY=@BOY,YUKSEKLIK=@YUKSEKLIK,MAKSIMUMAGIRLIK=@MAKSIMUMAGIRLIK,STOKKODU=@STOKKODU,ONCELIK=@ONCELIK WHERE DEPONO=@DEPONO AND ADRESKODU=@ADRESKODU";
                    sqlCalistir(SQLCumle,false,"","",parametreler);
                }
            }
            catch  
            { 
            }
            return s;
        }


        /// <summary>
        /// Same upsert as the overload above, with three more columns: BOLGEKODU, ALTBOLGEKODU and
        /// TIPI. TIPI is passed as given, without the comma-to-dot replacement applied to the other
        /// text fields.
        /// </summary>
        public static bool adresKaydet(string depoNo, string adresKodu, double en, double boy, double yukseklik, double maksimumAgirlik, string stokKodu, string Oncelik,string bolgeKodu,string altBolgeKodu,string tipi)
        {
            bool s = false;
            try
            {
                SqlParameter[] parametreler = new SqlParameter[]
                {
                    sqlParametre("@DEPONO", depoNo),
                    sqlParametre("@ADRESKODU", adresKodu),
                    sqlParametre("@EN", en.ToString().Replace(",", ".")),
                    sqlParametre("@BOY", boy.ToString().Replace(",", ".")),
                    sqlParametre("@YUKSEKLIK", yukseklik.ToString().Replace(",", ".")),
                    sqlParametre("@MAKSIMUMAGIRLIK", maksimumAgirlik.ToString().Replace(",", ".")),
                    sqlParametre("@STOKKODU", stokKodu.ToString().Replace(",", ".")),
                    sqlParametre("@ONCELIK", Oncelik.ToString().Replace(",", ".")),
                    sqlParametre("@BOLGEKODU", bolgeKodu.ToString().Replace(",", ".")),
                    sqlParametre("@ALTBOLGEKODU", altBolgeKodu.ToString().Replace(",", ".")),
                    sqlParametre("@TIPI", tipi)
                };
                if (!AdresVarmi(depoNo, adresKodu))
                {
                    string SQLCumle = "INSERT INTO MBTADRESKODLARI (DEPONO,ADRESKODU,EN,BOY,YUKSEKLIK,MAKSIMUMAGIRLIK,STOKKODU,ONCELIK,BOLGEKODU,ALTBOLGEKODU,TIPI) VALUES (@DEPONO,@ADRESKODU,@EN,@BOY,@YUKSEKLIK,@MAKSIMUMAGIRLIK,@STOKKODU,@ONCELIK,@BOLGEKODU,@ALTBOLGEKODU,@TIPI)";
                    sqlCalistir(SQLCumle, false, "", "", parametreler);
                }
                else
                {
                    // As in the shorter overload, the WHERE uses the key pair, and the SET writes
                    // the key columns back with the same values.
                    string SQLCumle = "UPDATE MBTADRESKODLARI SET DEPONO=@DEPONO,ADRESKODU=@ADRESKODU,EN=@EN,BOY=@BOY,YUKSEKLIK=@YUKSEKLIK,MAKSIMUMAGIRLIK=@MAKSIMUMAGIRLIK,STOKKODU=@STOKKODU,ONCELIK=@ONCELIK,BOLGEKODU=@BOLGEKODU," +
                                                                "ALTBOLGEKODU=@ALTBOLGEKODU,TIPI=@TIPI WHERE DEPONO=@DEPONO AND ADRESKODU=@ADRESKODU";
                    sqlCalistir(SQLCumle, false, "", "", parametreler);
                }
            }
            catch
            {
            }
            return s;
        }

        /// <summary>
        /// Issues the DELETE only after AdresVarmi finds the row, so a missing depot and address
        /// pair causes no delete round trip.
        /// </summary>
        public static bool adresSil(string depoNo,string adresKodu)
        {
            bool s = false;
            try
            {
                if (AdresVarmi(depoNo,adresKodu))
                {
                    string SQLCumle = "DELETE FROM MBTADRESKODLARI WHERE DEPONO=@DEPONO AND ADRESKODU=@ADRESKODU";
                    sqlCalistir(SQLCumle, false, "", "", sqlParametre("@DEPONO", depoNo), sqlParametre("@ADRESKODU", adresKodu));
                }
            }
            catch {  }
            return s;
        }

        /// <summary>
        /// Upserts a system parameter keyed by name and depot code through the parameterised
        /// sqlCalistir. Its parameter array is used by only one of the two branches.
        /// </summary>
        public static bool parametreKaydetOld(string parametreAdi,string deger,string depoNo)
        {
            bool s = false;
            try
            {
                SqlParameter[] parametreler = new SqlParameter[]
                {
                    sqlParametre("@PARAMETREADI", parametreAdi),
                    sqlParametre("@DEGER", deger),
                    sqlParametre("@DEPOKODU", depoNo)
                };
                if (!parametreVarmi(parametreAdi,depoNo))
                {
                    string SQLCumle = "INSERT INTO MBTSISTEMPARAMETRELERI (PARAMETREADI,DEGER,DEPOKODU) VALUES (@PARAMETREADI,@DEGER,@DEPOKODU)";
                    sqlCalistir(SQLCumle,false,"","",parametreler);
                }
                else
                {
                    string SQLCumle = "UPDATE MBTSISTEMPARAMETRELERI SET PARAMETREADI=@PARAMETREADI,DEPOKODU=@DEPOKODU,DEGER=@DEGER WHERE PARAMETREADI=@PARAMETREADI AND DEPOKODU=@DEPOKODU";
                    sqlCalistir(SQLCumle, false, "", "", parametreler);
                }
            }
            catch  {  }
            return s;

        }

        /// <summary>
        /// Chooses INSERT or UPDATE through parametreVarmi, then runs that statement on its own
        /// open connection with the three values bound through AddWithValue. It returns true only
        /// when ExecuteNonQuery completes; any exception type gives false.
        /// </summary>
        public static bool parametreKaydet(string parametreAdi, string deger, string depoNo)
        {
            bool s = false;
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();

                string SQLCumle = "";
                if (!parametreVarmi(parametreAdi, depoNo))
                {
                    SQLCumle = "INSERT INTO MBTSISTEMPARAMETRELERI (PARAMETREADI,DEGER,DEPOKODU) VALUES (@PARAMETREADI,@DEGER,@DEPOKODU)";
                    sqlCalistir(SQLCumle,false,"","");
                }
                else
                {
                    SQLCumle = "UPDATE MBTSISTEMPARAMETRELERI SET PARAMETREADI=@PARAMETREADI,DEPOKODU=@DEPOKODU,DEGER=@DEGER WHERE PARAMETREADI=@PARAMETREADI AND DEPOKODU=@DEPOKODU";
                    sqlCalistir(SQLCumle, false, "", "");
                }

                SqlCommand SQLKayit = new SqlCommand(SQLCumle, baglan);

                // These names have no @ prefix. SqlClient still binds them to @PARAMETREADI,
                // @DEGER and @DEPOKODU in the statement text.
                SQLKayit.Parameters.AddWithValue("PARAMETREADI", parametreAdi);
                SQLKayit.Parameters.AddWithValue("DEGER", deger);
                SQLKayit.Parameters.AddWithValue("DEPOKODU", depoNo);
                
                SQLKayit.ExecuteNonQuery();
                baglan.Close();
                s = true;
            }
            catch
            {
                baglan.Close();
                s = false;
            }
            return s;
        }


        /// <summary>
        /// Runs an INSERT on its own connection and returns true when ExecuteNonQuery finishes
        /// without an exception. Both branches build the same INSERT, so for an existing name and
        /// depot pair another row is added unless a table constraint rejects it.
        /// </summary>
        public static bool parametreEkle(string parametreAdi, string deger, string depoNo)
        {
            bool s = false;
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();

                string SQLCumle = "";
                if (!parametreVarmi(parametreAdi, depoNo))
                {
                    SQLCumle = "INSERT INTO MBTSISTEMPARAMETRELERI (PARAMETREADI,DEGER,DEPOKODU) VALUES (@PARAMETREADI,@DEGER,@DEPOKODU)";
                    sqlCalistir(SQLCumle, false, "", "");
                }
                else
                {
                    SQLCumle = "INSERT INTO MBTSISTEMPARAMETRELERI (PARAMETREADI,DEGER,DEPOKODU) VALUES (@PARAMETREADI,@DEGER,@DEPOKODU)";
                    sqlCalistir(SQLCumle, false, "", "");
                }

                SqlCommand SQLKayit = new SqlCommand(SQLCumle, baglan);

                SQLKayit.Parameters.AddWithValue("PARAMETREADI", parametreAdi);
                SQLKayit.Parameters.AddWithValue("DEGER", deger);
                SQLKayit.Parameters.AddWithValue("DEPOKODU", depoNo);

                SQLKayit.ExecuteNonQuery();
                baglan.Close();
                s = true;
            }
            catch
            {
                baglan.Close();
                s = false;
            }
            return s;
        }

        /// <summary>
        /// True when a row exists for the name and depot code pair. parametreKaydet, parametreEkle
        /// and parametreKaydetOld use it to pick their statement.
        /// </summary>
        public static bool parametreVarmi(string parametreAdi,string depoNo)
        {
            bool s = false;
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                string SQLCumle = "SELECT * FROM MBTSISTEMPARAMETRELERI WHERE PARAMETREADI=@PARAMETREADI AND DEPOKODU=@DEPOKODU";
                SqlCommand SQLDurum = new SqlCommand(SQLCumle, baglan);
                SQLDurum.Parameters.Add(sqlParametre("@PARAMETREADI", parametreAdi));
                SQLDurum.Parameters.Add(sqlParametre("@DEPOKODU", depoNo));
                SqlDataReader DataOku = SQLDurum.ExecuteReader();
                if (DataOku.Read())
                {
                    s = true;
                }
                DataOku.Close();
                baglan.Close();
            }
            catch (SqlException)
            {
                baglan.Close();
                s = false;
            }
            return s;
        }

        /// <summary>
        /// Returns DEGER from the first row matching the name and depot code. It returns "" when
        /// there is no row or a SqlException occurs, and a NULL DEGER also reads as "". Callers
        /// therefore cannot tell a missing parameter from an empty one; degerBosIse can supply a
        /// default in that case.
        /// </summary>
        public static string parametreDegerOku(string parametreAdi, string depoNo)
        {
            string s = "";
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                string SQLCumle = "SELECT * FROM MBTSISTEMPARAMETRELERI WHERE PARAMETREADI=@PARAMETREADI AND DEPOKODU=@DEPOKODU";
                SqlCommand SQLDurum = new SqlCommand(SQLCumle, baglan);
                SQLDurum.Parameters.Add(sqlParametre("@PARAMETREADI", parametreAdi));
                SQLDurum.Parameters.Add(sqlParametre("@DEPOKODU", depoNo));
                SqlDataReader DataOku = SQLDurum.ExecuteReader();
                if (DataOku.Read())
                {
                    s = DataOku["DEGER"].ToString();
                }
                DataOku.Close();
                baglan.Close();
            }
            catch (SqlException)
            {
                baglan.Close();
                s = "";
            }
            return s;
        }


        /// <summary>
        /// Existence check on TERMINALNO alone, used by terminalSil and terminalKaydet.
        /// </summary>
        public static bool terminalVarmi(string terminalNo)
        {
            bool s = false;
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                string SQLCumle = "SELECT * FROM MBTTERMINALLER WHERE TERMINALNO=@TERMINALNO";
                SqlCommand SQLDurum = new SqlCommand(SQLCumle, baglan);
                SQLDurum.Parameters.Add(sqlParametre("@TERMINALNO", terminalNo));
                SqlDataReader DataOku = SQLDurum.ExecuteReader();
                if (DataOku.Read())
                {
                    s = true;
                }
                DataOku.Close();
                baglan.Close();
            }
            catch (SqlException)
            {
                baglan.Close();
                s = false;
            }
            return s;
        }

        /// <summary>
        /// Deletes only when terminalVarmi finds the terminal. Printer rows in MBTYAZICITANIMLARI
        /// for the same terminal are not touched here.
        /// </summary>
        public static bool terminalSil(string terminalNo)
        {
            bool s = false;
            try
            {
                if (terminalVarmi(terminalNo))
                {
                    string SQLCumle = "DELETE FROM MBTTERMINALLER WHERE TERMINALNO=@TERMINALNO";
                    sqlCalistir(SQLCumle, false, "", "", sqlParametre("@TERMINALNO", terminalNo));
                }
            }
            catch { }
            return s;
        }

        /// <summary>
        /// Deletes by ID with no existence check, so an unknown ID simply affects no rows. The ID
        /// is sent as a string parameter.
        /// </summary>
        public static bool terminalYaziciSil(string ID)
        {
            bool s = false;
            try
            {
                string SQLCumle = "DELETE FROM MBTYAZICITANIMLARI WHERE ID=@ID";
                sqlCalistir(SQLCumle, false, "", "", sqlParametre("@ID", ID));
            }
            catch { }
            return s;
        }

        /// <summary>
        /// Upserts a terminal keyed by TERMINALNO. Through sqlCalistir, a message box is shown for
        /// the outcome.
        /// </summary>
        public static bool terminalKaydet(string terminalNo,string lisansNo,string depoNo,int aktif,DateTime TerminalLisansTarihi,string portNo)
        {
            bool s = false;
            try
            {
                SqlParameter[] parametreler = new SqlParameter[]
                {
                    sqlParametre("@TERMINALNO", terminalNo),
                    sqlParametre("@LISANSNO", lisansNo),
                    sqlParametre("@DEPONO", depoNo),
                    sqlParametre("@AKTIF", aktif.ToString()),
                    sqlParametre("@TARIH", String.Format("{0:yyyy-MM-dd}",TerminalLisansTarihi)),
                    sqlParametre("@PORTNO", portNo)
                };
                // sqlCalistir handles SqlException itself, so the catch below sees only other
                // exception types. One example is the ArgumentException thrown when a malformed
                // connection string is passed to the SqlConnection constructor.
                if (!terminalVarmi(terminalNo))
                {
                    string SQLCumle = "INSERT INTO MBTTERMINALLER (TERMINALNO,LISANSNO,DEPONO,AKTIF,TARIH,PORTNO) VALUES (@TERMINALNO,@LISANSNO,@DEPONO,@AKTIF,@TARIH,@PORTNO)";
                    sqlCalistir(SQLCumle,true,"Yeni Kayıt","Terminal başarıyla tanımlandı.",parametreler);
                }
                else
                {
                    string SQLCumle = "UPDATE MBTTERMINALLER SET LISANSNO=@LISANSNO,DEPONO=@DEPONO,AKTIF=@AKTIF,TARIH=@TARIH,PORTNO=@PORTNO WHERE TERMINALNO=@TERMINALNO";
                    sqlCalistir(SQLCumle, true, "Güncelleme", "Terminal Lisans Bilgisi Güncellenmiştir. ", parametreler);
                }
            }
            catch { MessageBox.Show("Terminal Tanımlası sırasında bir hata oluştu."); }
            return s;
        }

        /// <summary>
        /// Upserts a printer assignment keyed by the four columns that terminalYaziciVarmi checks.
        /// </summary>
        public static bool terminalYaziciKaydet(string terminalNo,string yazici,string tipi,string depoNo,int aktif,string yazdirmaTipi,string bilgisayarAdi,string SIRANO)
        {
            bool s = false;
            try
            {
                SqlParameter[] parametreler = new SqlParameter[]
                {
                    sqlParametre("@TERMINALNO", terminalNo),
                    sqlParametre("@YAZICI", yazici),
                    sqlParametre("@TIPI", tipi),
                    sqlParametre("@DEPONO", depoNo),
                    sqlParametre("@AKTIF", aktif.ToString()),
                    sqlParametre("@YAZDIRMATIPI", yazdirmaTipi),
                    sqlParametre("@BILGISAYARADI", bilgisayarAdi),
                    sqlParametre("@SIRANO", SIRANO)
                };
                if (!terminalYaziciVarmi(terminalNo,yazici,tipi,depoNo))
                {
                    string SQLCumle = "INSERT INTO MBTYAZICITANIMLARI (TERMINALNO,YAZICI,TIPI,DEPONO,AKTIF,YAZDIRMATIPI,BILGISAYARADI,SIRANO) VALUES (@TERMINALNO,@YAZICI,@TIPI,@DEPONO,@AKTIF,@YAZDIRMATIPI,@BILGISAYARADI,@SIRANO)";
                    sqlCalistir(SQLCumle, false, "", "", parametreler);
                }
                else
                {
                    // The UPDATE reassigns YAZICI, TIPI and DEPONO the same values they match in
                    // the WHERE. So only AKTIF, YAZDIRMATIPI, BILGISAYARADI and SIRANO actually
                    // change.
                    string SQLCumle = "UPDATE MBTYAZICITANIMLARI SET YAZICI=@YAZICI,TIPI=@TIPI,DEPONO=@DEPONO,AKTIF=@AKTIF,YAZDIRMATIPI=@YAZDIRMATIPI,BILGISAYARADI=@BILGISAYARADI,SIRANO=@SIRANO WHERE TERMINALNO=@TERMINALNO AND YAZICI=@YAZICI AND TIPI=@TIPI AND DEPONO=@DEPONO";
                    sqlCalistir(SQLCumle, false, "", "", parametreler);
                }
            }
            catch { }
            return s;
        }

        /// <summary>
        /// True when a user row with this name exists, whatever its AKTIF value.
        /// </summary>
        public static bool kullaniciVarmi(string kullaniciAdi)
        {
            bool s = false;
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                string SQLCumle = "SELECT * FROM MBTKULLANICILAR WHERE KULLANICIADI=@KULLANICIADI";
                SqlCommand SQLDurum = new SqlCommand(SQLCumle, baglan);
                SQLDurum.Parameters.Add(sqlParametre("@KULLANICIADI", kullaniciAdi));
                SqlDataReader DataOku = SQLDurum.ExecuteReader();
                if (DataOku.Read())
                {
                    s = true;
                }
                DataOku.Close();
                baglan.Close();
            }
            catch (SqlException)
            {
                baglan.Close();
                s = false;
            }
            return s;
        }

        /// <summary>
        /// Returns the stored SIFRE for the user, and a NULL SIFRE reads as "". When no row
        /// matches, the initial literal is returned; on a SqlException a different literal is
        /// returned. Other exception types propagate.
        /// </summary>
        public static string kullaniciGirisSifresiNe(string kullaniciAdi)
        {
            string s = "78978979878797";
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                string SQLCumle = "SELECT SIFRE FROM MBTKULLANICILAR WHERE KULLANICIADI=@KULLANICIADI";
                SqlCommand SQLDurum = new SqlCommand(SQLCumle, baglan);
                SQLDurum.Parameters.Add(sqlParametre("@KULLANICIADI", kullaniciAdi));
                SqlDataReader DataOku = SQLDurum.ExecuteReader();
                if (DataOku.Read())
                {
                    s = DataOku["SIFRE"].ToString();
                }
                DataOku.Close();
                baglan.Close();
            }
            catch (SqlException)
            {
                baglan.Close();
                s = "454545454545";
            }
            return s;
        }

        /// <summary>
        /// Succeeds only for a row whose name and password both match and whose AKTIF equals 1, so
        /// an existing but inactive user is rejected. On success it also sets the shared
        /// frmServerGiris.acilisFormu, which callers can read after a true result. A failed login
        /// leaves the previous value in place.
        /// </summary>
        public static bool kullaniciGirisKontrol(string kullaniciAdi, string sifre)
        {
            bool s = false;
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                string SQLCumle = "SELECT * FROM MBTKULLANICILAR WHERE KULLANICIADI=@KULLANICIADI AND SIFRE=@SIFRE AND AKTIF=1";
                SqlCommand SQLDurum = new SqlCommand(SQLCumle, baglan);
                SQLDurum.Parameters.Add(sqlParametre("@KULLANICIADI", kullaniciAdi));
                SQLDurum.Parameters.Add(sqlParametre("@SIFRE", sifre));
                SqlDataReader DataOku = SQLDurum.ExecuteReader();
                if (DataOku.Read())
                {
                    s = true;
                    try
                    {
                        // If the result set has no ACILISFORMU column, the indexer throws and the
                        // value falls back to "SERVER". A NULL value in that column gives "".
                        frmServerGiris.acilisFormu = DataOku["ACILISFORMU"].ToString();
                    }
                    catch { frmServerGiris.acilisFormu = "SERVER"; }
                }
                DataOku.Close();
                baglan.Close();
            }
            catch (SqlException)
            {
                baglan.Close();
                s = false;
            }
            return s;
        }

        /// <summary>
        /// Runs a statement without parameters on a new connection with a command timeout of 7200
        /// seconds, which is two hours. Only SqlException is caught. When mesajCiksinmi is true,
        /// islemYanitMesaji is shown on success and hataMesaji on failure, both under the caption
        /// "Bilgi". Other exceptions propagate to the caller.
        /// </summary>
        public static void sqlCalistir(string sql,bool mesajCiksinmi,string islemYanitMesaji,string hataMesaji)
        {
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                SqlCommand SQLSorgu = new SqlCommand(sql, baglan);
                SQLSorgu.CommandTimeout = 7200;
                SQLSorgu.ExecuteNonQuery();
                if (mesajCiksinmi)
                { MessageBox.Show(islemYanitMesaji, "Bilgi"); }
                baglan.Close();
            }
            catch (SqlException)
            {
                baglan.Close();
                if (mesajCiksinmi)
                { MessageBox.Show( hataMesaji, "Bilgi"); }
            }
        }

        /// <summary>
        /// Parameterised form of the method above. The array is attached with AddRange, so no
        /// SqlParameter in it may already belong to another command. Because of params, callers can
        /// also pass single parameters inline, as adresSil does.
        /// </summary>
        public static void sqlCalistir(string sql, bool mesajCiksinmi, string islemYanitMesaji, string hataMesaji, params SqlParameter[] parametreler)
        {
            SqlConnection baglan = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglan.Open();
                SqlCommand SQLSorgu = new SqlCommand(sql, baglan);
                SQLSorgu.CommandTimeout = 7200;
                SQLSorgu.Parameters.AddRange(parametreler);
                SQLSorgu.ExecuteNonQuery();
                if (mesajCiksinmi)
                { MessageBox.Show(islemYanitMesaji, "Bilgi"); }
                baglan.Close();
            }
            catch (SqlException)
            {
                baglan.Close();
                if (mesajCiksinmi)
                { MessageBox.Show(hataMesaji, "Bilgi"); }
            }
        }

        /// <summary>
        /// SqlClient infers the parameter type from the value. Null becomes "", so a missing string
        /// is stored as empty text rather than NULL, and a WHERE on it matches empty values.
        /// </summary>
        private static SqlParameter sqlParametre(string ad, object deger)
        {
            return new SqlParameter(ad, deger ?? "");
        }

        /// <summary>
        /// Base64-encodes the ASCII bytes of the input. Characters outside ASCII are replaced by
        /// '?' before encoding and cannot be recovered. Example: "ab" gives the bytes 0x61 0x62 and
        /// the text "YWI=".
        /// </summary>
        public static String Sifrele(String data)
        {
            byte[] b = System.Text.Encoding.ASCII.GetBytes(data);
            String encoded = System.Convert.ToBase64String(b);
            return encoded;
        }


        /// <summary>
        /// Reverses Sifrele. Input that is not valid Base64 is returned unchanged, and null comes
        /// back as null. A plain value that happens to be valid Base64 is decoded anyway.
        /// </summary>
        public static String SifreCoz(String data)
        {
            try
            {
                byte[] b = System.Convert.FromBase64String(data);
                String decoded = System.Text.Encoding.ASCII.GetString(b);
                return decoded;
            }
            catch
            {
                return data;

            }
        }

        /// <summary>
        /// A licence code is valid when it equals Sifrele of one string: the company code, then the
        /// day, month and year of the licence date with no zero padding, then dinamikDepo. Example:
        /// company "AB", day 7, month 4, year Y and dinamikDepo 1 give "AB" + "7" + "4" + Y + "1".
        /// The Base64 form of that string must match lisansKodu exactly, including case.
        /// </summary>
        public static bool lisansKontrol(string sirketKodu,DateTime lisansTarihi,int dinamikDepo,string lisansKodu)
        {
            bool s = false;
            string TcKimlik = sirketKodu + lisansTarihi.Day.ToString() + lisansTarihi.Month.ToString() + lisansTarihi.Year.ToString() + dinamikDepo.ToString() ;
            string encoded = Sifrele(TcKimlik);
            if (lisansKodu == encoded)
            {
               s=true;
            }
            else
            {
                s=false;
            }
            return s;
        }


        /// <summary>
        /// Returns the fallback when deger is null or empty. Whitespace such as " " counts as a
        /// value and is returned as it is. degerBosIse(string, string) below behaves the same way.
        /// </summary>
        public static string degerSifirIse(string deger,string degerBosIseDonecekDeger)
        {
            string s = deger;
            if (deger == "" || deger == null)
            {
                s = degerBosIseDonecekDeger;
            }
            return s;
        }

        public static string degerBosIse(string deger, string degerBosIseDonecekDeger)
        {
            string s = deger;
            if (deger == "" || deger == null)
            {
                s = degerBosIseDonecekDeger;
            }
            return s;
        }


        public static bool degerBosIse(bool deger, bool degerBosIseDonecekDeger)
        {
            bool s = deger;
            if (deger.ToString() == "")
            {
                s = degerBosIseDonecekDeger;
            }
            return s;
        }

        public static float degerBosIse(float deger, float degerBosIseDonecekDeger)
        {
            float s = deger;
            if (deger.ToString() == "")
            {
                s = degerBosIseDonecekDeger;
            }
            return s;
        }

        /// <summary>
        /// Maps Turkish letters to ASCII look-alikes, turns * into a space, and deletes quotes,
        /// &amp;, %, square brackets, parentheses, + and -. The replacements run one after another
        /// on the whole string. Example: "Çağ-(İş)" becomes "CagIs".
        /// </summary>
        public static string temizleTR(string kelime)
        {
            var kelime_yeni = kelime;
            kelime_yeni = kelime_yeni.Replace("*", " ");
            // Dotted capital İ becomes plain I, and two steps later dotless ı becomes dotted i.
            kelime_yeni = kelime_yeni.Replace("İ", "I");
            kelime_yeni = kelime_yeni.Replace("ş", "s");
            kelime_yeni = kelime_yeni.Replace("ı", "i");
            kelime_yeni = kelime_yeni.Replace("Ş", "S");
            kelime_yeni = kelime_yeni.Replace("Ü", "U");
            kelime_yeni = kelime_yeni.Replace("ü", "u");
            kelime_yeni = kelime_yeni.Replace("Ü", "U");
            kelime_yeni = kelime_yeni.Replace("ç", "c");
            kelime_yeni = kelime_yeni.Replace("Ğ", "G");
            kelime_yeni = kelime_yeni.Replace("ğ", "g");
            kelime_yeni = kelime_yeni.Replace("Ç", "C");
            kelime_yeni = kelime_yeni.Replace("Ö", "O");
            kelime_yeni = kelime_yeni.Replace("ö", "o");
            kelime_yeni = kelime_yeni.Replace("'", "");
            kelime_yeni = kelime_yeni.Replace("\"", "");
            kelime_yeni = kelime_yeni.Replace("&", "");
            kelime_yeni = kelime_yeni.Replace("%", "");
            kelime_yeni = kelime_yeni.Replace("[", "");
            kelime_yeni = kelime_yeni.Replace("]", "");
            kelime_yeni = kelime_yeni.Replace("(", "");
            kelime_yeni = kelime_yeni.Replace(")", "");
            kelime_yeni = kelime_yeni.Replace("+", "");
            kelime_yeni = kelime_yeni.Replace("-", "");
            return kelime_yeni;
        }
    }
}
