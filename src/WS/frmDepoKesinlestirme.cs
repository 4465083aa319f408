/*
 * Reconciles address placement rows in MBTADRESYERLESIM with stock quantities from database
 * functions, for one depot chosen in the combo box. On load the form points the web service proxy
 * at the configured URL and fills the combo with every dep_no from DEPOLAR. The Start button
 * disables itself and runs mikroStoklariniAktar on a new thread. That worker sends an UPDATE
 * through the web service setting AKTIF=0 for the depot, then reads each stock from STOKLAR. Where
 * the two quantities differ it inserts a correcting row through AdresYerlesimKaydet, one per
 * stock, per batch/lot or per serial depending on sto_detay_takip. Worker-side screen updates are
 * posted to the UI thread through EkranaYaz, and connection details come from static fields of
 * frmServerGiris.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;

namespace WS
{
    public partial class frmDepoKesinlestirme : Form
    {
        public frmDepoKesinlestirme()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared proxy: its Url is assigned in the Load handler, and the worker thread uses it
        /// later for the deactivating UPDATE, so Load must run before Start is clicked.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        private void btnBaslat_Click(object sender, EventArgs e)
        {            
            // With the DropDownList style, Text stays empty until an item is chosen, so this also
            // keeps SelectedIndex from being -1 when the worker reads the selected item.
            if (cmbDepo.Text == "") return;
            // The button stays disabled for the whole run; the worker turns it back on at the end
            // on both success and failure paths, which keeps a second run from starting alongside
            // the first.
            btnBaslat.Enabled = false;

            // Turns off WinForms' check for controls touched from a thread other than their
            // creator; the worker still reads controls through Invoke and writes them through
            // BeginInvoke.
            CheckForIllegalCrossThreadCalls = false;
            Thread t = new Thread(new ThreadStart(mikroStoklariniAktar));
            t.Start();            
        }
        //depoya göre mikro stoklarını al
        void mikroStoklariniAktar()
        {
            int evrakSira = 0;
            // Invoke blocks the worker until the UI thread returns the value, so the depot number
            // and checkbox state are fixed for the entire run even if the user changes them
            // afterwards.
            string depono = (string)Invoke(new Func<string>(() => cmbDepo.Items[cmbDepo.SelectedIndex].ToString()));
            bool depoMiktarBuyukSifir = (bool)Invoke(new Func<bool>(() => chkDepoMiktarBuyukSifir.Checked));
            
            SqlConnection sqlConnection1 = new SqlConnection(frmServerGiris.connString);
            try
            {
                //ÖNCE ADRES YERLEŞİM ÇALIŞMA PARAMETRESİ PASİFE EKLENECEK
                string sqlConsultString = "UPDATE MBTADRESYERLESIM SET AKTIF=0 WHERE DEPONO=" + depono;
                // Goes through the web service with the stored login, not through sqlConnection1,
                // and finishes before the connection below is opened, so existing rows for the
                // depot are set to AKTIF=0 before any new row is inserted.
                ws.sqlCalistir(frmServerGiris.kullaniciAdi,frmServerGiris.sifre,sqlConsultString);

                sqlConnection1.Open();
                //sto_yer_kod 
                //bosluksa depo kodu ile tanımla
                string sql = "SELECT sto_yer_kod,DATEDIFF(SECOND,'1970-01-01 00:00:00',GETDATE()) AS EVRAKSIRA,sto_kod,sto_birim1_ad,sto_detay_takip,sto_yer_kod,dbo.fn_DepodakiMiktar(sto_kod,@DEPONO,getdate()) AS MIKTAR,dbo.mirolia_adrestekiMiktar(sto_kod,@DEPONO,(case when LEN(sto_yer_kod)=0 THEN @DEPONO ELSE sto_yer_kod END)) AS DDPMIKTAR FROM STOKLAR WITH(NOLOCK) GROUP BY sto_kod,sto_yer_kod,sto_birim1_ad,sto_detay_takip HAVING dbo.fn_DepodakiMiktar(sto_kod,@DEPONO,getdate())>0";
                // Unchecked drops the HAVING clause, so stocks whose fn_DepodakiMiktar value is
                // zero or negative are also compared and can receive rows.
                if (!depoMiktarBuyukSifir)
                {
                    sql = "SELECT sto_yer_kod,DATEDIFF(SECOND,'1970-01-01 00:00:00',GETDATE()) AS EVRAKSIRA,sto_kod,sto_birim1_ad,sto_detay_takip,sto_yer_kod,dbo.fn_DepodakiMiktar(sto_kod,@DEPONO,getdate()) AS MIKTAR,dbo.mirolia_adrestekiMiktar(sto_kod,@DEPONO,(case when LEN(sto_yer_kod)=0 THEN @DEPONO ELSE sto_yer_kod END)) AS DDPMIKTAR FROM STOKLAR WITH(NOLOCK) GROUP BY sto_kod,sto_yer_kod,sto_birim1_ad,sto_detay_takip";
                }
                SqlCommand sqlCommand1 = new SqlCommand(sql, sqlConnection1);
                // 7200 seconds, i.e. two hours, because every STOKLAR row calls the quantity
                // functions.
                sqlCommand1.CommandTimeout = 7200;
                sqlCommand1.Parameters.AddWithValue("@DEPONO", depono);
                // This reader keeps sqlConnection1 busy until it is closed; lot and serial queries
                // inside the loop therefore open their own second connection.
                SqlDataReader mySqlDataReader = sqlCommand1.ExecuteReader();
                int sirano = 0;
                MesajYaz("Bekleyiniz.....");
                while (mySqlDataReader.Read())
                {
                    // Seconds since 1970-01-01 as computed by the query; the same number goes into
                    // EVRAKSIRA of every row inserted for this stock.
                    evrakSira = int.Parse(mySqlDataReader["EVRAKSIRA"].ToString());

                    //önce adres kodu al boşsa depo kodunu yaz
                    string adreskodu = mySqlDataReader["sto_yer_kod"].ToString();
                    // Falls back to the depot number, matching the CASE in the query that chose
                    // the address for DDPMIKTAR, so the inserted row carries the same address the
                    // compared quantity was read for.
                    if (adreskodu == "") adreskodu = depono;

                    MesajYaz(mySqlDataReader["sto_kod"].ToString() + " Kesinleştiriliyor... Bekleyiniz.....");
                    // Code "0" is handled per stock, with empty lot/serial fields; codes 1, 2 and
                    // 3 below are broken down further, and any other code inserts nothing.
                    if (mySqlDataReader["sto_detay_takip"].ToString() == "0")
                    {
                        float miktar1 = 0;
                        float miktar2 = 0;
                        miktar1 = float.Parse(mySqlDataReader["MIKTAR"].ToString());
                        miktar2 = float.Parse(mySqlDataReader["DDPMIKTAR"].ToString());
                        float elimiktari = 0;
                        // Positive when MIKTAR exceeds the address quantity, negative otherwise.
                        // Example: MIKTAR 10 and DDPMIKTAR 4 give 6, written as a "G" row of 6.
                        elimiktari = miktar1 - miktar2;

                        float elimiktari2 = elimiktari;

                        string evrakType = "G";
                        // Example: MIKTAR 3 and DDPMIKTAR 8 give -5, so the row type becomes "C"
                        // and the stored quantity is made positive, 5.
                        if (miktar2 > miktar1)
                        {
                            evrakType = "C";
                            if (elimiktari < 0) elimiktari2 = elimiktari * (-1);
                        }
                        
                        // Equal quantities insert nothing; a parse or insert exception is
                        // swallowed below and the loop moves to the next stock.
                        if (elimiktari != 0)
                        {
                            try
                            {
                                // The fixed tracking numbers, "ADRESLEME" type, "NORMAL" value and
                                // AKTIF=1 are the same for every row this form writes.
                                bool durum = AdresYerlesimKaydet("", "", "MIKRO", evrakSira, DateTime.Today, DateTime.Now, DateTime.Now, int.Parse(depono), mySqlDataReader["sto_kod"].ToString(), "", 0, "", elimiktari2, sirano.ToString(), "0", adreskodu, "", "000-000-00", "111-111-111", "ADRESLEME", evrakType, "NORMAL", 1, 0, "");
                                if (durum)
                                    MesajYaz("kAYIT bAŞARILI : " + mySqlDataReader["sto_kod"].ToString());
                                else
                                    MesajYaz("KAYIT BAŞARISIZ : " + mySqlDataReader["sto_kod"].ToString());
                            }
                            catch { }
                        }
                    }
                    // Codes 1 and 2 are expanded into one comparison per PARTILOT row for this
                    // stock.
                    if (mySqlDataReader["sto_detay_takip"].ToString() == "1" || mySqlDataReader["sto_detay_takip"].ToString() == "2")
                    {
                        SqlConnection sqlConnection2 = new SqlConnection(frmServerGiris.connString);
                        try
                        {
                            // A connection separate from sqlConnection1, since that one still has
                            // mySqlDataReader open.
                            sqlConnection2.Open();
                            // ISNULL turns a missing placement quantity into 0, so a lot with no
                            // placement rows is compared against zero and gets a full "G" row.
                            string sql2 = "SELECT pl_partikodu,pl_lotno,dbo.fn_DepodakiPartiliMiktar(pl_stokkodu,@DEPONO,getdate(),pl_partikodu,pl_lotno) AS PMIKTAR,ISNULL(dbo.mirolia_adrestekiPartiLotMiktar(pl_stokkodu,pl_partikodu,pl_lotno,@DEPONO,@ADRESKODU),0) as DPMIKTAR from PARTILOT where pl_stokkodu=@STOKKODU";
                            SqlCommand sqlCommand2 = new SqlCommand(sql2, sqlConnection2);
                            sqlCommand2.Parameters.AddWithValue("@DEPONO", depono);
                            sqlCommand2.Parameters.AddWithValue("@ADRESKODU", adreskodu);
                            sqlCommand2.Parameters.AddWithValue("@STOKKODU", mySqlDataReader["sto_kod"].ToString());
                            SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader();
                            
                            while (sqlDataReader2.Read())
                            {
                                float miktar1=0;
                                float miktar2 = 0;
                                miktar1 = float.Parse(sqlDataReader2["PMIKTAR"].ToString());
                                miktar2 = float.Parse(sqlDataReader2["DPMIKTAR"].ToString());
                                float elimiktari = 0;
                                elimiktari = miktar1 - miktar2;
                                // Same sign rule as the plain-stock case: positive difference
                                // gives "G", negative gives "C" with the absolute value.
                                float elimiktari2 = elimiktari;
                                string evrakType = "G";
                                if (miktar2 > miktar1)
                                {
                                    evrakType = "C";
                                    if (elimiktari < 0) elimiktari2 = elimiktari * (-1);
                                }

                                if (elimiktari != 0)
                                {
                                    try
                                    {
                                        // The return value is ignored here; an unparsable pl_lotno
                                        // throws and the empty catch skips only that lot.
                                        AdresYerlesimKaydet("", "", "MIKRO", evrakSira, DateTime.Today, DateTime.Now, DateTime.Now, int.Parse(depono), mySqlDataReader["sto_kod"].ToString(), sqlDataReader2["pl_partikodu"].ToString(), int.Parse(sqlDataReader2["pl_lotno"].ToString()), "", elimiktari2, sirano.ToString(), "0", adreskodu, "", "000-000-00", "111-111-111", "ADRESLEME", evrakType, "NORMAL", 1, 0, "");
                                    }
                                    catch { }
                                }
                            }
                            // On any failure inside this block the catch closes the connection and
                            // the stock loop continues with the next row.
                            sqlDataReader2.Close();
                            sqlConnection2.Close();
                        }
                        catch { sqlConnection2.Close(); }
                    }

                    // Code 3 is expanded into one comparison per distinct serial number in
                    // CIHAZ_HAREKETLERI for this stock.
                    if (mySqlDataReader["sto_detay_takip"].ToString() == "3")
                    {
                        SqlConnection sqlConnection2 = new SqlConnection(frmServerGiris.connString);
                        try
                        {
                            sqlConnection2.Open();
                            // GROUP BY yields one row per serial, so each serial is compared once,
                            // with ISNULL giving 0 where no placement exists.
                            string sql2 = "SELECT ChHar_StokKodu,ChHar_SeriNo,dbo.fn_DepodakiSeriliMiktar(ChHar_StokKodu,@DEPONO,getdate(),ChHar_SeriNo) AS PMIKTAR,ISNULL(dbo.mirolia_adrestekiSeriliMiktar(ChHar_StokKodu,ChHar_SeriNo,@DEPONO,@ADRESKODU),0) as DPMIKTAR from CIHAZ_HAREKETLERI where ChHar_StokKodu=@STOKKODU GROUP BY ChHar_StokKodu,ChHar_SeriNo";
                            SqlCommand sqlCommand2 = new SqlCommand(sql2, sqlConnection2);
                            sqlCommand2.Parameters.AddWithValue("@DEPONO", depono);
                            sqlCommand2.Parameters.AddWithValue("@ADRESKODU", adreskodu);
                            sqlCommand2.Parameters.AddWithValue("@STOKKODU", mySqlDataReader["sto_kod"].ToString());
                            SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader();

                            while (sqlDataReader2.Read())
                            {
                                float miktar1 = 0;
                                float miktar2 = 0;
                                miktar1 = float.Parse(sqlDataReader2["PMIKTAR"].ToString());
                                miktar2 = float.Parse(sqlDataReader2["DPMIKTAR"].ToString());
                                float elimiktari = 0;
                                elimiktari = miktar1 - miktar2;
                                float elimiktari2 = elimiktari;
                                string evrakType = "G";
                                if (miktar2 > miktar1)
                                {
                                    evrakType = "C";
                                    if (elimiktari < 0) elimiktari2 = elimiktari * (-1);
                                }
                               
                                if (elimiktari != 0)
                                {
                                    try
                                    {
                                        // Serial rows send an empty batch code and lot 0, and put
                                        // the serial number in SERINUMARASI.
                                        AdresYerlesimKaydet("", "", "MIKRO", evrakSira, DateTime.Today, DateTime.Now, DateTime.Now, int.Parse(depono), mySqlDataReader["sto_kod"].ToString(), "", 0, sqlDataReader2["ChHar_SeriNo"].ToString(), elimiktari2, sirano.ToString(), "0", adreskodu, "", "000-000-00", "111-111-111", "ADRESLEME", evrakType, "NORMAL", 1, 0, "");
                                    }
                                    catch { }
                                }
                            }
                            sqlDataReader2.Close();
                            sqlConnection2.Close();
                        }
                        catch { sqlConnection2.Close(); }
                    }

                    // Counts stock rows, not inserts: all lot or serial rows written for one stock
                    // share the same SIRANO.
                    sirano++;
                    
                }
                mySqlDataReader.Close();
                sqlConnection1.Close();
                // The lambda runs on the UI thread, so cmbDepo.Text is read there at display time.
                EkranaYaz(() => lblMesaj.Text = cmbDepo.Text + " Kesinleştirmesi tamamlanmıştır....");
            }
            catch (Exception ex)
            {
                // Any exception outside the inner catches ends the run here; rows already inserted
                // stay, and the message shows the error text.
                sqlConnection1.Close();
                MesajYaz("Hata : " + ex.Message);
            }
            // This runs on the worker thread, so this UI update and the label updates are
            // posted to the UI thread.
            EkranaYaz(() => btnBaslat.Enabled = true);
        }

        /// <summary>
        /// BeginInvoke posts the action to the UI thread without waiting; when the form is disposed
        /// or has no handle, the update is silently dropped instead of throwing.
        /// </summary>
        private void EkranaYaz(Action islem)
        {
            if (!IsDisposed && IsHandleCreated) BeginInvoke(islem);
        }

        private void MesajYaz(string mesaj)
        {
            EkranaYaz(() => lblMesaj.Text = mesaj);
        }

        /// <summary>
        /// Inserts one MBTADRESYERLESIM row per call and returns true once ExecuteNonQuery
        /// completes, false on a SqlException; other exceptions reach the caller, which in this
        /// form wraps each call in try/catch.
        /// </summary>
        public bool AdresYerlesimKaydet(string TERMINALNO,string KULLANICIADI,string EVRAKSERI,int EVRAKSIRA,DateTime TARIH,DateTime KAYITZAMANI,DateTime GUNCELLEMEZAMANI,int DEPONO,string STOKKODU,string PARTIKODU,int LOTNO,string SERINUMARASI,double MIKTAR,string SIRANO,string BAGLISATIRID,string ADRESKODU,string OKUTULANBARKOD,string TAKIPNOANA,string TAKIPNO,string EVRAKTIPI,string GIRISCIKISTIPI,string NORMALIADE,int AKTIF,int KOLINO,string BARKODTEK)
        {          
            bool result = false;

            // Every caller in this form passes "0", so every inserted row gets this GUID-formatted
            // text as BAGLISATIRID.
            if (BAGLISATIRID == "0") BAGLISATIRID = "00000000-0000-0000-0000-000000000000";
            SqlConnection sqlConnection1 = new SqlConnection(frmServerGiris.connString);
            try
            {
                sqlConnection1.Open();                
                // SET DATEFORMAT ymd runs in the same batch as the INSERT, so it applies to this
                // statement; RAMPAKODU and PROJEKODU have no method parameters and are bound to
                // constants below.
                string sqlConsultString = "SET DATEFORMAT ymd INSERT INTO [dbo].[MBTADRESYERLESIM]\r\n           ([TERMINALNO]\r\n           ,[KULLANICIADI]\r\n           ,[EVRAKSERI]\r\n           ,[EVRAKSIRA]\r\n           ,[TARIH]\r\n           ,[KAYITZAMANI]\r\n           ,[GUNCELLEMEZAMANI]\r\n           ,[DEPONO]\r\n           ,[STOKKODU]\r\n           ,[PARTIKODU]\r\n           ,[LOTNO]\r\n           ,[SERINUMARASI]\r\n           ,[MIKTAR]\r\n           ,[SIRANO]\r\n           ,[BAGLISATIRID]\r\n           ,[ADRESKODU]\r\n           ,[OKUTULANBARKOD]\r\n           ,[TAKIPNOANA]\r\n           ,[TAKIPNO]\r\n           ,[EVRAKTIPI]\r\n           ,[GIRISCIKISTIPI]\r\n           ,[NORMALIADE]\r\n           ,[KOLINO]\r\n           ,[AKTIF],[BARKODTEK],[RAMPAKODU],[PROJEKODU])\r\n     VALUES\r\n           (@TERMINALNO\r\n           ,@KULLANICIADI\r\n           ,@EVRAKSERI\r\n           ,@EVRAKSIRA\r\n           ,@TARIH\r\n           ,@KAYITZAMANI\r\n           ,@GUNCELLEMEZAMANI\r\n           ,@DEPONO\r\n           ,@STOKKODU\r\n           ,@PARTIKODU\r\n           ,@LOTNO\r\n           ,@SERINUMARASI\r\n           ,@MIKTAR\r\n           ,@SIRANO\r\n           ,@BAGLISATIRID\r\n           ,@ADRESKODU\r\n           ,@OKUTULANBARKOD\r\n           ,@TAKIPNOANA\r\n           ,@TAKIPNO\r\n           ,@EVRAKTIPI\r\n           ,@GIRISCIKISTIPI\r\n           ,@NORMALIADE\r\n           ,@KOLINO\r\n           ,@AKTIF,@BARKODTEK,@RAMPAKODU,@PROJEKODU)";
                SqlCommand command = new SqlCommand(sqlConsultString, sqlConnection1);

                command.CommandTimeout = 7200; //Adres yerleşim tablosunda sql exceptionu düzeltmek için eklendi.

                // Each value's SQL type is inferred from its .NET type, e.g. MIKTAR as a double
                // and the DateTime arguments as date-time values.
                command.Parameters.Add("@TERMINALNO", TERMINALNO);
                command.Parameters.Add("@KULLANICIADI", KULLANICIADI);
                command.Parameters.Add("@EVRAKSERI", EVRAKSERI);
                command.Parameters.Add("@EVRAKSIRA", EVRAKSIRA);
                command.Parameters.Add("@TARIH", TARIH);
                command.Parameters.Add("@KAYITZAMANI",  KAYITZAMANI);
                command.Parameters.Add("@GUNCELLEMEZAMANI",  GUNCELLEMEZAMANI);
                command.Parameters.Add("@DEPONO", DEPONO);
                command.Parameters.Add("@STOKKODU", STOKKODU);
                command.Parameters.Add("@PARTIKODU", PARTIKODU);
                command.Parameters.Add("@LOTNO",  LOTNO);
                command.Parameters.Add("@SERINUMARASI",  SERINUMARASI);
                command.Parameters.Add("@MIKTAR", MIKTAR);
                command.Parameters.Add("@SIRANO", SIRANO);
                command.Parameters.Add("@BAGLISATIRID", BAGLISATIRID);
                command.Parameters.Add("@ADRESKODU",  ADRESKODU);
                command.Parameters.Add("@OKUTULANBARKOD",  OKUTULANBARKOD);
                command.Parameters.Add("@TAKIPNOANA",  TAKIPNOANA);
                command.Parameters.Add("@TAKIPNO",  TAKIPNO);
                command.Parameters.Add("@EVRAKTIPI", EVRAKTIPI);
                command.Parameters.Add("@GIRISCIKISTIPI", GIRISCIKISTIPI);
                command.Parameters.Add("@NORMALIADE", NORMALIADE);
                command.Parameters.Add("@KOLINO",  KOLINO);
                command.Parameters.Add("@AKTIF", AKTIF);
                command.Parameters.Add("@BARKODTEK", BARKODTEK);
                // Constant values: every row gets RAMPAKODU "0" and an empty PROJEKODU.
                command.Parameters.Add("@RAMPAKODU", "0");
                command.Parameters.Add("@PROJEKODU", "");

                command.ExecuteNonQuery();   
                    
                sqlConnection1.Close();
                // Set only after ExecuteNonQuery has returned, so a false result means the insert
                // did not complete.
                result = true;
            }
            catch (SqlException)
            {
                sqlConnection1.Close();
                result = false;
            }
            
            return result;
        }

        private void frmDepoKesinlestirme_Load(object sender, EventArgs e)
        {
            // Must precede any web service call; the worker's deactivating UPDATE depends on this
            // URL.
            ws.Url = frmServerGiris.webServiceUrl;
            //depoları al
            SqlConnection sqlConnection1 = new SqlConnection(frmServerGiris.connString);
            // Runs synchronously on the UI thread; a connection or query error here propagates out
            // of Load rather than being caught.
            sqlConnection1.Open();
            string sql = "SELECT dep_no from DEPOLAR ORDER BY dep_no ASC";
            SqlCommand sqlCommand1 = new SqlCommand(sql, sqlConnection1);
            SqlDataReader mySqlDataReader = sqlCommand1.ExecuteReader();
            while (mySqlDataReader.Read())
            {
                // Items are stored as strings; the worker later passes the chosen one to int.Parse
                // and concatenates it into the UPDATE text.
                cmbDepo.Items.Add(mySqlDataReader["dep_no"].ToString());
            }
            mySqlDataReader.Close();
            sqlConnection1.Close();
        }
    }
}
