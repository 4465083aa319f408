/*
 * Runs SQL statements and lookups against a local SQL Server Compact database file, and in one
 * method against SQL Server, and reads two values from a web service proxy. Each helper opens its
 * own connection, does one job, closes it and reports the outcome as a bool, a DataSet or a date.
 * Failures mostly come back as false, an empty DataSet or a fallback value rather than as
 * exceptions. Several pieces of state are shared: the static connection strings and service URL on
 * frmServerGiris, the `ws` proxy whose Url is reset before each use, and dbIslemBilgisi, which
 * keeps the last statement that ran. The database name takes a two-step path: VeriTabaniAdi first
 * calls VeriTabaniAdiYazmayiDene, which writes the name from the service into veritabani.txt, and
 * then reads that file back.
 */
using System;
using System.Linq;

using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;


using System.Data.SqlServerCe;



using System.IO;
using System.Reflection;

namespace WS
{
    partial class IslemlerOflline
    {
        #region Geen Fonksiyonlar

        /// <summary>
        /// Runs the statements in sql in array order on one SqlCe connection and returns true only
        /// when every non-empty one has executed. No transaction is opened, so if a statement
        /// throws SqlCeException the statements after it are skipped and those already run are not
        /// undone here. When mesajCiksinmi is true the user sees a success box or the provider's
        /// error text; when it is false the result is silent.
        /// </summary>
        public static bool sqlCalistirVeriAlirkenArray(string[] sql, bool mesajCiksinmi, string connectionStringSDFGonder)
        {
            bool basariliMi = false;
            // Appends ".sdf" only when the string contains ".sdf" nowhere. For example "Data
            // Source=\stok" becomes "Data Source=\stok.sdf", while a string that already holds
            // ".sdf" anywhere is left as it is.
            if (!connectionStringSDFGonder.Contains(".sdf"))
            {
                connectionStringSDFGonder = connectionStringSDFGonder + ".sdf";
            }

            // A first element of "-1" means there is nothing to run, so the method returns false
            // without opening a connection. Because sql[0] is read here, the array must have at
            // least one element, or an IndexOutOfRangeException is thrown before the try block.
            if (sql[0] == "-1")
            {
                return false;
            }

            // Create connection
            SqlCeConnection cn = new SqlCeConnection(connectionStringSDFGonder);
            try
            {
                // Open the connection
                cn.Open();



                // This check always passes at this point, because sql[0] has already been read
                // above.
                if (sql.Length > 0)
                {
                    for (int i = 0; i < sql.Length; i++)
                    {
                        // Empty slots are skipped, so callers can pass arrays with blank entries
                        // without producing an empty command.
                        if (sql[i] != "")
                        {
                            SqlCeCommand cmd = new SqlCeCommand(sql[i], cn);
                            cmd.CommandTimeout = 0;
                            cmd.ExecuteNonQuery();
                            cmd.Dispose();
                        }
                    }
                }

                // The success box appears only after the whole array has run, not once per
                // statement.
                if (mesajCiksinmi)
                {
                    MessageBox.Show("İşlem Yapıldı.", "...:::Bilgi:::...", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                cn.Close();
                basariliMi = true;
            }
            catch (SqlCeException ex)
            {
                // On failure the provider's message is shown only if messages were requested;
                // otherwise the caller learns of the error only through the false result.
                if (mesajCiksinmi)
                {
                    MessageBox.Show(ex.Message.ToString(), "...:::Bilgi:::...", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                cn.Close();
                basariliMi = false;
            }

            // Reached on both the success path and the caught-failure path, so the connection is
            // released in either case.
            cn.Dispose();
            cn = null;

            return basariliMi;
        }
        /// <summary>
        /// Single-statement version of the array runner. An empty string returns false without
        /// connecting. Unlike the array version, a SqlCeException here is never shown to the user,
        /// even when mesajCiksinmi is true; it only turns the result into false.
        /// </summary>
        public static bool sqlCalistir(string sql, bool mesajCiksinmi, string connectionStringSDFGonder)
        {
            bool basariliMi = false;
            // Same ".sdf" completion rule as in the array version.
            if (!connectionStringSDFGonder.Contains(".sdf"))
            {
                connectionStringSDFGonder = connectionStringSDFGonder + ".sdf";
            }


            if (sql == "")
            {
                return false;
            }


            // Create connection
            SqlCeConnection cn = new SqlCeConnection(connectionStringSDFGonder);
            try
            {
                // Open the connection
                cn.Open();

                SqlCeCommand cmd = new SqlCeCommand(sql, cn);
                cmd.CommandTimeout = 0;

                cmd.ExecuteNonQuery();
                cmd.Dispose();




                if (mesajCiksinmi)
                {
                    MessageBox.Show("İşlem Yapıldı.", "...:::Bilgi:::...", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                cn.Close();
                cn.Dispose();
                basariliMi = true;
                // Set only after a successful execution, so a failed call leaves the previous
                // statement in dbIslemBilgisi. This method and sqlCalistirMSSQL both write to it.
                dbIslemBilgisi = sql;
            }
            catch (SqlCeException)
            {
                cn.Close();
                cn.Dispose();
                cn = null;

                basariliMi = false;
            }

            return basariliMi;
        }
        /// <summary>
        /// Same pattern as sqlCalistir, but against SQL Server through frmServerGiris.connString.
        /// No ".sdf" completion is applied, and only SqlException is turned into false.
        /// </summary>
        public static bool sqlCalistirMSSQL(string sql, bool mesajCiksinmi)
        {
            bool basariliMi = false;

            if (sql == "")
            {
                return false;
            }

            

            // Create connection
            SqlConnection cn = new SqlConnection(frmServerGiris.connString);
            try
            {
                // Open the connection
                cn.Open();

                SqlCommand cmd = new SqlCommand(sql, cn);
                // For SqlCommand a timeout of 0 means the call waits with no time limit, so a long
                // statement is never cut off by the client.
                cmd.CommandTimeout = 0;

                cmd.ExecuteNonQuery();
                cmd.Dispose();




                if (mesajCiksinmi)
                {
                    MessageBox.Show("İşlem Yapıldı.", "...:::Bilgi:::...", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                cn.Close();
                cn.Dispose();
                basariliMi = true;
                // Records the SQL Server statement in the same shared field that the SqlCe variant
                // uses.
                dbIslemBilgisi = sql;
            }
            catch (SqlException)
            {
                cn.Close();
                cn.Dispose();
                cn = null;

                basariliMi = false;
            }

            return basariliMi;

        }
        /// <summary>
        /// Reads SONGUNCELLEMETARIHI from the first row that the reader returns from
        /// AKTARIMTABLOSU. It falls back to the current local time when the table has no rows, when
        /// the value is empty, or when a SqlCeException occurs.
        /// </summary>
        public static DateTime SonGuncellemeZamani(string connectionStringSDFGonder, string tabloAdi)
        {
            // The fallback value is taken when the method starts, not when it fails.
            DateTime d = DateTime.Now;
            if (!connectionStringSDFGonder.Contains(".sdf"))
            {
                connectionStringSDFGonder = connectionStringSDFGonder + ".sdf";
            }


            // Create connection
            SqlCeConnection cn = new SqlCeConnection(connectionStringSDFGonder);
            try
            {
                // Open the connection
                cn.Open();

                SqlCeCommand cmd = new SqlCeCommand("SELECT SONGUNCELLEMETARIHI FROM AKTARIMTABLOSU", cn);
                cmd.CommandTimeout = 0;

                SqlCeDataReader dr = cmd.ExecuteReader();
                // Only the first row is read; any other rows in the table are ignored.
                if (dr.Read())
                {
                    // Formatting to "yyyy-MM-dd HH:mm" cuts the value to whole minutes, so a
                    // stored time of 14:05:37 comes back as 14:05:00. A DBNull value formats to an
                    // empty string, which keeps the fallback.
                    string kontroltarihi = string.Format("{0:yyyy-MM-dd HH:mm}", dr["SONGUNCELLEMETARIHI"]);
                    if (kontroltarihi != "")
                    {
                        // Parses the formatted text back into a DateTime, which is how the seconds
                        // and fractions are dropped.
                        d = DateTime.Parse(kontroltarihi);
                    }
                }
                dr.Close();
                cmd.Dispose();



                cn.Close();
                cn.Dispose();


            }
            catch (SqlCeException)
            {
                cn.Close();
                cn.Dispose();
                cn = null;


            }
            return d;
        }

        /// <summary>
        /// Compacts the database file with SqlCeEngine.Shrink. An empty connection string makes
        /// this a no-op, and exceptions from the engine are not caught here.
        /// </summary>
        public void VeritabaniShrink(string connectionString)
        {
            if (connectionString == "")
                return;

            SqlCeEngine en = new SqlCeEngine(connectionString);

            en.Shrink();
            en.Dispose();
        }
        /// <summary>
        /// Rebuilds the database with SqlCeEngine.Repair. The same connection string is passed both
        /// as the source and as the repair target, and corrupted rows are recovered rather than
        /// dropped.
        /// </summary>
        public void VeritabaniRepair(string connectionString)
        {
            if (connectionString == "")
                return;

            SqlCeEngine en = new SqlCeEngine(connectionString);

            en.Repair(connectionString, RepairOption.RecoverCorruptedRows);
            en.Dispose();
        }
        #endregion

        #region WebServis Fonksiyonları
        /// <summary>
        /// Asks the web service whether the system has been set up. Any exception, such as an
        /// unreachable service, is reported as false, so "not installed" and "no answer" look the
        /// same to callers.
        /// </summary>
        public bool SistemKurulmusmu()
        {
            // The proxy address is reassigned from frmServerGiris before every call, so each call
            // goes to the current offline service address.
            ws.Url = frmServerGiris.webServiceUrlOffline;
            bool ret = false;
            try
            {
                ret = ws.SistemKurulmusmu();
            }
            catch
            {
                ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Returns the database name through a file. It first tries to refresh veritabani.txt from
        /// the service, then returns the file's first line. If the file does not exist, for example
        /// because the service failed on first use, the result is an empty string.
        /// </summary>
        public string VeriTabaniAdi()
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            string veriTabaniAdi = "";

            //sql serverdan alınan veritabannı txt ye yazdırılıyor
            VeriTabaniAdiYazmayiDene();

            //txt ten okunan veri tabanı adı değişkene atılıyor
            string executablePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            if (File.Exists(executablePath + "\\veritabani.txt"))
            {
                TextReader txtOku = new StreamReader(executablePath + "\\veritabani.txt");
                // Only the first line is used; anything after it in the file is ignored.
                veriTabaniAdi = txtOku.ReadLine();
                txtOku.Close();
                txtOku = null;
            }

            return veriTabaniAdi;
        }

        /// <summary>
        /// Fetches the database name from the service and writes it to veritabani.txt beside the
        /// assembly, but only if that file does not exist yet. The first name written therefore
        /// stays in use until the file is deleted. Every exception, from the service or the file
        /// system, is swallowed.
        /// </summary>
        public void VeriTabaniAdiYazmayiDene()
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            string veriTabaniAdi = "";
            try
            {
                veriTabaniAdi = ws.veriTabaniAdi();

                string executablePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
                if (!File.Exists(executablePath + "\\veritabani.txt"))
                {
                    TextWriter txtYaz = new StreamWriter(executablePath + "\\veritabani.txt");
                    txtYaz.WriteLine(veriTabaniAdi);
                    txtYaz.Close();
                    txtYaz = null;
                }
            }
            catch
            {


            }
        }

        /// <summary>
        /// Inserts one count row into MBTSAYIMLAR in the company SqlCe database, with each argument
        /// bound to the parameter of the same name. It returns true after the insert and false on
        /// SqlCeException; other exception types propagate to the caller.
        /// </summary>
        public bool AdresSayimKaydet(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, DateTime TARIH, DateTime KAYITZAMANI, DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, int SIRANO, int BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTIF,int ONAY,int BARKODTEK,int PALETNO)
        {
            bool tamamaBasarili = false;

            SqlCeConnection cnCE = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                cnCE.Open();

                string sql = @"INSERT INTO [MBTSAYIMLAR]
           ([TERMINALNO]
           ,[KULLANICIADI]
           ,[EVRAKSERI]
           ,[EVRAKSIRA]
           ,[TARIH]
           ,[KAYITZAMANI]
           ,[GUNCELLEMEZAMANI]
           ,[DEPONO]
           ,[STOKKODU]
           ,[PARTIKODU]
           ,[LOTNO]
           ,[SERINUMARASI]
           ,[MIKTAR]
           ,[SIRANO]
           ,[BAGLISATIRID]
           ,[ADRESKODU]
           ,[OKUTULANBARKOD]
           ,[TAKIPNOANA]
           ,[TAKIPNO]
           ,[EVRAKTIPI]
           ,[GIRISCIKISTIPI]
           ,[NORMALIADE]
           ,[AKTIF],[ONAY],[BARKODTEK],[PALETNO])
     VALUES
           (@TERMINALNO
           ,@KULLANICIADI
           ,@EVRAKSERI
           ,@EVRAKSIRA
           ,@TARIH
           ,@KAYITZAMANI
           ,@GUNCELLEMEZAMANI
           ,@DEPONO
           ,@STOKKODU
           ,@PARTIKODU
           ,@LOTNO
           ,@SERINUMARASI
           ,@MIKTAR
           ,@SIRANO
           ,@BAGLISATIRID
           ,@ADRESKODU
           ,@OKUTULANBARKOD
           ,@TAKIPNOANA
           ,@TAKIPNO
           ,@EVRAKTIPI
           ,@GIRISCIKISTIPI
           ,@NORMALIADE
           ,@AKTIF,@ONAY,@BARKODTEK,@PALETNO)";

                // Parameter names in the SQL text and in the Add calls must match exactly. Adding
                // a column means editing the signature, the column list, the VALUES list and these
                // bindings together.
                SqlCeCommand cmd = new SqlCeCommand(sql, cnCE);
                cmd.Parameters.Add("@TERMINALNO", TERMINALNO);
                cmd.Parameters.Add("@KULLANICIADI", KULLANICIADI);
                cmd.Parameters.Add("@EVRAKSERI", EVRAKSERI);
                cmd.Parameters.Add("@EVRAKSIRA", EVRAKSIRA);
                cmd.Parameters.Add("@TARIH", TARIH);
                cmd.Parameters.Add("@KAYITZAMANI", KAYITZAMANI);
                cmd.Parameters.Add("@GUNCELLEMEZAMANI", GUNCELLEMEZAMANI);
                cmd.Parameters.Add("@DEPONO", DEPONO);
                cmd.Parameters.Add("@STOKKODU", STOKKODU);
                cmd.Parameters.Add("@PARTIKODU", PARTIKODU);
                cmd.Parameters.Add("@LOTNO", LOTNO);
                cmd.Parameters.Add("@SERINUMARASI", SERINUMARASI);
                cmd.Parameters.Add("@MIKTAR", MIKTAR);
                cmd.Parameters.Add("@SIRANO", SIRANO);
                cmd.Parameters.Add("@BAGLISATIRID", BAGLISATIRID);
                cmd.Parameters.Add("@ADRESKODU", ADRESKODU);
                cmd.Parameters.Add("@OKUTULANBARKOD", OKUTULANBARKOD);
                cmd.Parameters.Add("@TAKIPNOANA", TAKIPNOANA);
                cmd.Parameters.Add("@TAKIPNO", TAKIPNO);
                cmd.Parameters.Add("@EVRAKTIPI", EVRAKTIPI);
                cmd.Parameters.Add("@GIRISCIKISTIPI", GIRISCIKISTIPI);
                cmd.Parameters.Add("@NORMALIADE", NORMALIADE);
                cmd.Parameters.Add("@AKTIF", AKTIF);
                cmd.Parameters.Add("@ONAY", ONAY);
                cmd.Parameters.Add("@BARKODTEK", BARKODTEK);
                cmd.Parameters.Add("@PALETNO", PALETNO);
                cmd.ExecuteNonQuery();

                // The connection is closed on both paths but never disposed in this method.
                cnCE.Close();

                tamamaBasarili = true;
            }
            catch (SqlCeException)
            {
                cnCE.Close();
                tamamaBasarili = false;
            }

            return tamamaBasarili;
        }

        /// <summary>
        /// Same insert pattern as AdresSayimKaydet, but into MBTADRESYERLESIM. Here KOLINO and
        /// AKTARILDI take the place of AKTIF, ONAY and PALETNO, and BARKODTEK is kept.
        /// </summary>
        public bool AdresYerlesimKaydet(string TERMINALNO, string KULLANICIADI, string EVRAKSERI, int EVRAKSIRA, DateTime TARIH, DateTime KAYITZAMANI, DateTime GUNCELLEMEZAMANI, int DEPONO, string STOKKODU, string PARTIKODU, int LOTNO, string SERINUMARASI, double MIKTAR, int SIRANO, int BAGLISATIRID, string ADRESKODU, string OKUTULANBARKOD, string TAKIPNOANA, string TAKIPNO, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int AKTARILDI,int KOLINO,int BARKODTEK)
        {
            bool tamamaBasarili = false;

            SqlCeConnection cnCE = new SqlCeConnection(frmServerGiris.connectionStringCESirket);

            try
            {
                cnCE.Open();

                string sql = @"INSERT INTO [MBTADRESYERLESIM]
           ([TERMINALNO]
           ,[KULLANICIADI]
           ,[EVRAKSERI]
           ,[EVRAKSIRA]
           ,[TARIH]
           ,[KAYITZAMANI]
           ,[GUNCELLEMEZAMANI]
           ,[DEPONO]
           ,[STOKKODU]
           ,[PARTIKODU]
           ,[LOTNO]
           ,[SERINUMARASI]
           ,[MIKTAR]
           ,[SIRANO]
           ,[BAGLISATIRID]
           ,[ADRESKODU]
           ,[OKUTULANBARKOD]
           ,[TAKIPNOANA]
           ,[TAKIPNO]
           ,[EVRAKTIPI]
           ,[GIRISCIKISTIPI]
           ,[NORMALIADE]
           ,[KOLINO]
           ,[AKTARILDI],[BARKODTEK])
     VALUES
           (@TERMINALNO
           ,@KULLANICIADI
           ,@EVRAKSERI
           ,@EVRAKSIRA
           ,@TARIH
           ,@KAYITZAMANI
           ,@GUNCELLEMEZAMANI
           ,@DEPONO
           ,@STOKKODU
           ,@PARTIKODU
           ,@LOTNO
           ,@SERINUMARASI
           ,@MIKTAR
           ,@SIRANO
           ,@BAGLISATIRID
           ,@ADRESKODU
           ,@OKUTULANBARKOD
           ,@TAKIPNOANA
           ,@TAKIPNO
           ,@EVRAKTIPI
           ,@GIRISCIKISTIPI
           ,@NORMALIADE
           ,@KOLINO
           ,@AKTARILDI,@BARKODTEK)";

                SqlCeCommand cmd = new SqlCeCommand(sql, cnCE);
                cmd.Parameters.Add("@TERMINALNO", TERMINALNO);
                cmd.Parameters.Add("@KULLANICIADI", KULLANICIADI);
                cmd.Parameters.Add("@EVRAKSERI", EVRAKSERI);
                cmd.Parameters.Add("@EVRAKSIRA", EVRAKSIRA);
                cmd.Parameters.Add("@TARIH", TARIH);
                cmd.Parameters.Add("@KAYITZAMANI", KAYITZAMANI);
                cmd.Parameters.Add("@GUNCELLEMEZAMANI", GUNCELLEMEZAMANI);
                cmd.Parameters.Add("@DEPONO", DEPONO);
                cmd.Parameters.Add("@STOKKODU", STOKKODU);
                cmd.Parameters.Add("@PARTIKODU", PARTIKODU);
                cmd.Parameters.Add("@LOTNO", LOTNO);
                cmd.Parameters.Add("@SERINUMARASI", SERINUMARASI);
                cmd.Parameters.Add("@MIKTAR", MIKTAR);
                cmd.Parameters.Add("@SIRANO", SIRANO);
                cmd.Parameters.Add("@BAGLISATIRID", BAGLISATIRID);
                cmd.Parameters.Add("@ADRESKODU", ADRESKODU);
                cmd.Parameters.Add("@OKUTULANBARKOD", OKUTULANBARKOD);
                cmd.Parameters.Add("@TAKIPNOANA", TAKIPNOANA);
                cmd.Parameters.Add("@TAKIPNO", TAKIPNO);
                cmd.Parameters.Add("@EVRAKTIPI", EVRAKTIPI);
                cmd.Parameters.Add("@GIRISCIKISTIPI", GIRISCIKISTIPI);
                cmd.Parameters.Add("@NORMALIADE", NORMALIADE);
                cmd.Parameters.Add("@KOLINO", KOLINO);
                cmd.Parameters.Add("@AKTARILDI", AKTARILDI);
                cmd.Parameters.Add("@BARKODTEK", BARKODTEK);
                cmd.ExecuteNonQuery();

                cnCE.Close();

                tamamaBasarili = true;
            }
            catch (SqlCeException)
            {
                cnCE.Close();
                tamamaBasarili = false;
            }

            return tamamaBasarili;
        }

        /// <summary>
        /// Returns true if at least one PARTILOT row has the given lot code and lot number. Any
        /// exception, not only SqlCeException, yields false, and the finally block disposes the
        /// connection on every path.
        /// </summary>
        public bool partiLotKartiVarmi(string partiKodu, int lotNo)
        {
            bool varmi = false;

            string sql = "SELECT * FROM PARTILOT WHERE pl_partikodu=@partiKodu AND pl_lotno=@lotNo";

            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);

            try
            {

                cn.Open();

                SqlCeCommand cmd = new SqlCeCommand(sql, cn);
                // A null lot code is replaced by an empty string, so the parameter always carries
                // a value; a null code is therefore matched against empty codes.
                cmd.Parameters.AddWithValue("@partiKodu", partiKodu ?? "");
                cmd.Parameters.AddWithValue("@lotNo", lotNo);
                SqlCeDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    varmi = true;
                }

                dr.Close();
                cn.Close();
            }
            catch
            {
                cn.Close();
            }
            finally
            {
                cn.Dispose();
            }

            return varmi;
        }

        /// <summary>
        /// Looks up one row by exact barcode, joining BARKOD_TANIMLARI to STOKLAR on the stock
        /// code, and returns it in a table named BARKOD_TANIMLARI. Only bar_kodu is compared, so a
        /// plain stock code finds nothing unless it is also a barcode. No match gives a table with
        /// zero rows, while a failure can leave the DataSet with no table at all.
        /// </summary>
        public DataSet BarkodtanStokGetir(string stokKoduYadaBarkodu)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            DataSet retData = new DataSet();

            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                cn.Open();
                // TOP (1) limits the result to a single row even when the same barcode is linked
                // to several stock rows.
                string sqlCommand = "SELECT TOP (1) B.bar_kodu,B.bar_partikodu,B.bar_lotno,B.bar_serino_veya_bagkodu,B.bar_birimpntr,B.bar_bedenpntr,B.bar_renkpntr,S.sto_kod,S.sto_isim,S.sto_detay_takip,S.sto_birim1_ad,S.sto_birim1_katsayi,S.sto_birim2_ad,S.sto_birim2_katsayi,S.sto_birim3_ad,S.sto_birim3_katsayi,S.sto_birim4_ad,S.sto_birim4_katsayi,S.sto_renk_kodu,S.sto_beden_kodu,S.sto_sezon_kodu,S.sto_model_kodu,sto_reyon_kodu,sto_sat_cari_kod,sto_uretici_kodu,sto_toptan_vergi,sto_perakende_vergi,sto_birim1_agirlik,sto_birim2_agirlik,sto_birim3_agirlik,sto_birim4_agirlik FROM BARKOD_TANIMLARI B,STOKLAR S WHERE B.bar_stokkodu=S.sto_kod and B.bar_kodu=@barkod";
                SqlCeDataAdapter sqlAdap = new SqlCeDataAdapter(sqlCommand, cn);
                sqlAdap.SelectCommand.Parameters.AddWithValue("@barkod", stokKoduYadaBarkodu ?? "");
                sqlAdap.Fill(retData, "BARKOD_TANIMLARI");
                cn.Close();
            }
            catch
            {
                cn.Close();
            }
            return retData;
        }

        /// <summary>
        /// Looks up one stock by exact code into a table named STOKLAR. A constant bar_birimpntr of
        /// '1' is added, so the row has that column just like the barcode lookup's result.
        /// </summary>
        public DataSet StokGetir(string stokKodu)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            DataSet retData = new DataSet();

            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                cn.Open();
                string sqlCommand = "SELECT TOP (1) S.sto_kod,S.sto_isim,S.sto_detay_takip,S.sto_birim1_ad,S.sto_birim1_katsayi,S.sto_birim2_ad,S.sto_birim2_katsayi,S.sto_birim3_ad,S.sto_birim3_katsayi,S.sto_birim4_ad,S.sto_birim4_katsayi,S.sto_renk_kodu,S.sto_beden_kodu,S.sto_sezon_kodu,S.sto_model_kodu,'1' AS bar_birimpntr,sto_reyon_kodu,sto_sat_cari_kod,sto_uretici_kodu,sto_toptan_vergi,sto_perakende_vergi,sto_birim1_agirlik,sto_birim2_agirlik,sto_birim3_agirlik,sto_birim4_agirlik FROM STOKLAR S WHERE S.sto_kod =@stokKodu";
                SqlCeDataAdapter sqlAdap = new SqlCeDataAdapter(sqlCommand, cn);
                sqlAdap.SelectCommand.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                sqlAdap.Fill(retData,"STOKLAR");
                cn.Close();
            }
            catch
            {
                cn.Close();
            }
            return retData;
        }
        /// <summary>
        /// Loads the count lines for one document number and warehouse, joined to stock names and
        /// sorted by stock code, into SAYIM_SONUCLARI. Several output columns are fixed empty
        /// strings or zero. sayimNo does not filter any rows; it only renames the quantity column.
        /// </summary>
        public DataSet SayimEvragiGetir(string sayimEvrakNo, string sayimNo, string depoNo)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            DataSet retData = new DataSet();

            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                cn.Open();
                // The SAYIM columns are renamed with sym_ aliases, so consumers see the sym_*
                // names and not the table's own names.
                string sqlCommand = "SELECT ID as sym_RECno,TAKIPNO AS sym_Guid,DEPOKODU AS sym_depono,TARIH AS sym_tarihi,0 AS sym_satirno,STOKKODU AS sym_Stokkodu,S.sto_isim,MIKTAR AS sym_miktar,PARTIKODU AS sym_parti_kodu,LOTNO AS sym_lot_no,'' AS sym_reyonkodu,'' AS sym_koridorkodu,'' AS sym_rafkodu,'' AS sym_renkno,'' AS sym_bedenno,'' AS sym_serino,'' AS ADRESKODU FROM SAYIM ,STOKLAR S WHERE STOKKODU=S.sto_kod AND EVRAKSIRA=@evrakSira AND DEPOKODU=@depoNo ORDER BY STOKKODU ASC";
                SqlCeDataAdapter sqlAdap = new SqlCeDataAdapter(sqlCommand, cn);
                sqlAdap.SelectCommand.Parameters.AddWithValue("@evrakSira", sayimEvrakNo ?? "");
                sqlAdap.SelectCommand.Parameters.AddWithValue("@depoNo", depoNo ?? "");
                sqlAdap.Fill(retData, "SAYIM_SONUCLARI");
                DataTable sayimTablosu = retData.Tables["SAYIM_SONUCLARI"];
                // Renames the quantity column with the count number appended. For example, sayimNo
                // "2" turns sym_miktar into sym_miktar2, so results from separate counts can sit
                // side by side without a name clash.
                if (sayimTablosu != null && sayimTablosu.Columns.Contains("sym_miktar"))
                {
                    sayimTablosu.Columns["sym_miktar"].ColumnName = "sym_miktar" + sayimNo;
                }
                cn.Close();
            }
            catch
            {
                cn.Close();
            }
            return retData;
        }
        /// <summary>
        /// Reads the lines of one document, chosen by series and number, from KONTROLEVRAKLARIM
        /// joined to stock names, ordered by line number. The result table is named
        /// DEPOLAR_ARASI_SIPARISLER, the same name DepolarArasiSiparisGetir uses, so consumers can
        /// read both the same way.
        /// </summary>
        public DataSet DepolarArasiSiparisGetirKontrolEvrak(string EvrakSeri, string EvrakSira)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            DataSet retData = new DataSet();
            try
            {
                cn.Open();
                string sqlCommand = "SELECT ID as ssip_RECno,DAS.STOKKODU AS ssip_stok_kod,DAS.DEPOKODU AS ssip_cikdepo, DAS.HEDEFDEPOKODU AS ssip_girdepo,DAS.MIKTAR AS ssip_miktar,DAS.SATIRNO AS ssip_satirno,DAS.TESLIMMIKTAR AS ssip_teslim_miktar, S.sto_isim FROM KONTROLEVRAKLARIM DAS,STOKLAR S where DAS.STOKKODU=S.sto_kod and DAS.EVRAKSERI=@evrakSeri and DAS.EVRAKSIRA=@evrakSira ORDER BY DAS.SATIRNO ASC";
                SqlCeDataAdapter sqlAdap = new SqlCeDataAdapter(sqlCommand, cn);
                sqlAdap.SelectCommand.Parameters.AddWithValue("@evrakSeri", EvrakSeri ?? "");
                sqlAdap.SelectCommand.Parameters.AddWithValue("@evrakSira", EvrakSira ?? "");
                sqlAdap.Fill(retData, "DEPOLAR_ARASI_SIPARISLER");
                cn.Close();
            }
            catch
            {
                cn.Close();
            }
            return retData;
        }

        /// <summary>
        /// Same as the query above but reads from EVRAKLARIM, and it also returns the date as
        /// ssip_tarih and the tracking number as ssip_Guid.
        /// </summary>
        public DataSet DepolarArasiSiparisGetir(string EvrakSeri, string EvrakSira)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            DataSet retData = new DataSet();
            try
            {
                cn.Open();
                string sqlCommand = "SELECT ID as ssip_RECno,DAS.STOKKODU AS ssip_stok_kod,DAS.DEPOKODU AS ssip_cikdepo, DAS.HEDEFDEPOKODU AS ssip_girdepo,DAS.MIKTAR AS ssip_miktar,DAS.SATIRNO AS ssip_satirno,DAS.TESLIMMIKTAR AS ssip_teslim_miktar, S.sto_isim,DAS.TARIH AS ssip_tarih,DAS.TAKIPNO AS ssip_Guid FROM EVRAKLARIM DAS,STOKLAR S where DAS.STOKKODU=S.sto_kod and DAS.EVRAKSERI=@evrakSeri and DAS.EVRAKSIRA=@evrakSira ORDER BY DAS.SATIRNO ASC";
                SqlCeDataAdapter sqlAdap = new SqlCeDataAdapter(sqlCommand, cn);
                sqlAdap.SelectCommand.Parameters.AddWithValue("@evrakSeri", EvrakSeri ?? "");
                sqlAdap.SelectCommand.Parameters.AddWithValue("@evrakSira", EvrakSira ?? "");
                sqlAdap.Fill(retData, "DEPOLAR_ARASI_SIPARISLER");
                cn.Close();
            }
            catch
            {
                cn.Close();
            }
            return retData;
        }

        /// <summary>
        /// Searches stocks by partial code and/or partial name. Each non-empty argument adds one
        /// LIKE condition, and when both are empty every stock is returned.
        /// </summary>
        public DataSet StokAramasiYap(string stokKodu, string stokAdi)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            DataSet retData = new DataSet();

            SqlCeConnection cn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                cn.Open();


                // "WHERE 1=1" lets every optional condition start with " AND " without a special
                // case for the first one.
                string ifade = "";
                if (stokKodu != "")
                {
                    ifade = ifade + " AND S.sto_kod LIKE @stokKodu";
                }
                if (stokAdi != "")
                {
                    ifade = ifade + " AND S.sto_isim LIKE  @stokAdi";
                }

                string sqlCommand = "SELECT S.sto_kod,S.sto_isim,S.sto_detay_takip,S.sto_birim1_ad,S.sto_birim1_katsayi,S.sto_birim2_ad,S.sto_birim2_katsayi,S.sto_birim3_ad,S.sto_birim3_katsayi,S.sto_birim4_ad,S.sto_birim4_katsayi,S.sto_renk_kodu,S.sto_beden_kodu,S.sto_sezon_kodu,S.sto_model_kodu,'1' AS bar_birimpntr,sto_reyon_kodu,sto_sat_cari_kod FROM STOKLAR S WHERE 1=1 " + ifade;
                SqlCeDataAdapter sqlAdap = new SqlCeDataAdapter(sqlCommand, cn);
                // The parameter checks repeat the conditions used to build the SQL, so each
                // placeholder gets a value exactly when it appears in the text.
                if (stokKodu != "")
                {
                    // Wraps the input in wildcards to find it anywhere in the code. For example
                    // "AB" becomes "%AB%" and matches "XAB1". A null argument also passes the !=
                    // "" check and becomes "%%", which matches every non-null code.
                    sqlAdap.SelectCommand.Parameters.AddWithValue("@stokKodu", "%" + stokKodu + "%");
                }
                if (stokAdi != "")
                {
                    sqlAdap.SelectCommand.Parameters.AddWithValue("@stokAdi", "%" + stokAdi + "%");
                }
                sqlAdap.Fill(retData, "STOKARAMA");
                cn.Close();
            }
            catch
            {
                cn.Close();
            }
            return retData;
        }
        /// <summary>
        /// Returns an empty string whatever the parameter name and warehouse are; neither argument
        /// is read.
        /// </summary>
        public string parametreDegerOku(string parametreAdi, string depoNo)
        {
            string degerStr = "";

            degerStr = "";
            return degerStr;
        }
        #endregion



    }
}
