/*
 * Moves the lines of a document, kept in a local SQL Server Compact database, to the calls on ws,
 * and also writes and counts those lines locally. Each transfer method follows the same path: it
 * points ws at frmServerGiris.webServiceUrlOffline, selects the document's rows by EVRAKSERI,
 * EVRAKSIRA, EVRAKTIPI, GIRISCIKISTIPI and NORMALIADE, and sends one call per row. After each
 * accepted call it updates that row's AKTARILDI flag by ID. The AKTARILDI column is the state
 * shared by all methods here. EvrakKaydet fills EVRAKLARIM, using EvrakVarmi to choose between a
 * new row and adding to an existing one, and the two count methods report how many lines a
 * document has and how many are still pending.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Data.OleDb;
using System.Runtime.InteropServices;


using WS.WSUrunler;//Urun stoksözleþmeleri
using WS.WSOtomasyonOffline;//Satýnalma sözleþmeleri
using WS.WSEticaretOffline;//Eticaret Sözleþmeleri.


using System.Windows.Forms;

using System.Web.Services.Protocols;
using Jenerator;

namespace WS
{
    partial class IslemlerOflline
    {
        //Siparis Satýrý ekler
        public void EvrakAktarSiparis(string EVRAKSERI,string EVRAKSIRA, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE,string MUSTERIKODU,int tipi, int cinsi)
        {
            // Sends each pending line of one document through ws.SiparisKaydet. The Url is
            // assigned again on every call, so the current frmServerGiris setting is used.
            ws.Url = frmServerGiris.webServiceUrlOffline;

            // The connection is created outside the try so that the catch below can close it.
            SqlCeConnection myConn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            
            try
            {
               
                myConn.Open();


                // The five document keys plus AKTARILDI=0 limit the rows to lines of this document
                // not yet accepted. Each text value goes through TirnakKacir before it is placed
                // in the quoted literal.
                string komut = "SELECT * FROM EVRAKLARIM WHERE EVRAKSERI='" + TirnakKacir(EVRAKSERI) + "' AND EVRAKSIRA='" + TirnakKacir(EVRAKSIRA) + "' AND EVRAKTIPI='" + TirnakKacir(EVRAKTIPI) + "' AND GIRISCIKISTIPI='" + TirnakKacir(GIRISCIKISTIPI) + "' AND NORMALIADE='" + TirnakKacir(NORMALIADE) + "' AND AKTARILDI=0";

                SqlCeCommand myCommand = new SqlCeCommand(komut, myConn);

                
                SqlCeDataReader myReader = myCommand.ExecuteReader();

                int adet = 0;
                
                while (myReader.Read())
                {


                    // Formatting as yyyy-MM-dd and parsing back drops the time of day, so TARIH is
                    // midnight of the stored date. A DBNull value formats to an empty string, and
                    // DateTime.Parse then throws FormatException.
                    string tarihMetni = string.Format("{0:yyyy-MM-dd}", myReader["TARIH"]);

                    DateTime TARIH = DateTime.Parse(tarihMetni);

                    string BELGENO = myReader["BELGENO"].ToString();
                    string MUSTERIKODU2 = (myReader["MUSTERIKODU"].ToString());
                    string STOKKODU = (myReader["STOKKODU"].ToString());
                    // These parses run on every row. A blank or non-numeric value in any of these
                    // columns throws FormatException. The catch below takes only SqlCeException,
                    // so that exception leaves the method, and rows already flagged keep their
                    // flag.
                    double FIYAT = double.Parse(myReader["FIYAT"].ToString());
                    double MIKTAR = double.Parse(myReader["MIKTAR"].ToString());
                    double ARATOPLAM = double.Parse(myReader["ARATOPLAM"].ToString());
                    double ISKONTO1 = double.Parse(myReader["ISKONTO1"].ToString());
                    double ISKONTO2 = double.Parse(myReader["ISKONTO2"].ToString());
                    double ISKONTO3 = double.Parse(myReader["ISKONTO3"].ToString());
                    double ISKONTO4 = double.Parse(myReader["ISKONTO4"].ToString());
                    double KDVORANI = double.Parse(myReader["KDVORANI"].ToString());
                    double KDVTOPLAMI = double.Parse(myReader["KDVTOPLAMI"].ToString());
                    int DEPOKODU = int.Parse(myReader["DEPOKODU"].ToString());
                    int HEDEFDEPOKODU = int.Parse(myReader["HEDEFDEPOKODU"].ToString());
                    string DOVIZTIPI = myReader["DOVIZTIPI"].ToString();
                    int ADRESNO = int.Parse(myReader["ADRESNO"].ToString());
                    // Each value is upper-cased and passed to degerBosIse together with "0". For
                    // TAKIPNO, a new Guid string is created for every row as the second argument,
                    // whether or not it ends up being used.
                    string SIPGUID = degerBosIse(myReader["SIPGUID"].ToString().ToUpper(), "0");
                    string SSIPGUID = degerBosIse(myReader["SSIPGUID"].ToString().ToUpper(), "0");
                    string PARTIKODU = (myReader["PARTIKODU"].ToString());
                    int LOTNO = int.Parse(myReader["LOTNO"].ToString());
                    string SERINO = (myReader["SERINO"].ToString());
                    string TAKIPNO = degerBosIse(myReader["TAKIPNO"].ToString().ToUpper(), Guid.NewGuid().ToString());

                    // The customer code sent is the MUSTERIKODU argument, not the row's own
                    // column. EVRAKSIRA is parsed to int here, so a non-numeric sequence throws on
                    // the first row. tipi and cinsi are passed through unchanged for every row.
                    int[] returnValue = ws.SiparisKaydet(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, EVRAKSERI, int.Parse(EVRAKSIRA), MUSTERIKODU, TARIH, STOKKODU, MIKTAR, DEPOKODU, "", tipi, cinsi);
                    // A row counts as accepted only if the first element is above -1. Otherwise it
                    // keeps AKTARILDI=0, and a later call sends it again.
                    if (returnValue[0] > -1)
                    {
                        // Rows are marked one at a time by ID. If the loop stops partway, earlier
                        // rows stay marked and later ones stay pending.
                        sqlCalistir("UPDATE EVRAKLARIM SET AKTARILDI=1 WHERE ID=" + myReader["ID"].ToString(), false,frmServerGiris.connectionStringCESirket);
                    }

                    adet = adet + 1;



                }


                myReader.Close();
                myConn.Close();
                myConn.Dispose();

              
            }
                catch (SqlCeException sqlEx)
                {
                    
                    // Only SqlCeException is handled. The connection is closed and the error is
                    // not passed to the caller.
                    myConn.Close();
                    myConn.Dispose();
                }

        }

        //Depo Sevk Siparis Satýrý ekler
        public void EvrakAktarDepoSiparis(string EVRAKSERI, string EVRAKSIRA, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, string MUSTERIKODU)
        {
            // Takes the same path as EvrakAktarSiparis, but each pending row goes to
            // ws.DepolarArasiSiparisKaydet. The row's DEPOKODU and HEDEFDEPOKODU are sent as the
            // two warehouse codes.
            ws.Url = frmServerGiris.webServiceUrlOffline;

            SqlCeConnection myConn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);

            try
            {

                myConn.Open();


                // The filter is the same as the one in EvrakAktarSiparis: this document's rows
                // with AKTARILDI=0.
                string komut = "SELECT * FROM EVRAKLARIM WHERE EVRAKSERI='" + TirnakKacir(EVRAKSERI) + "' AND EVRAKSIRA='" + TirnakKacir(EVRAKSIRA) + "' AND EVRAKTIPI='" + TirnakKacir(EVRAKTIPI) + "' AND GIRISCIKISTIPI='" + TirnakKacir(GIRISCIKISTIPI) + "' AND NORMALIADE='" + TirnakKacir(NORMALIADE) + "' AND AKTARILDI=0";

                SqlCeCommand myCommand = new SqlCeCommand(komut, myConn);


                SqlCeDataReader myReader = myCommand.ExecuteReader();

                int adet = 0;

                while (myReader.Read())
                {


                    string tarihMetni = string.Format("{0:yyyy-MM-dd}", myReader["TARIH"]);

                    // Only the date part is kept. A DBNull TARIH throws FormatException here, and
                    // the catch below does not take it.
                    DateTime TARIH = DateTime.Parse(tarihMetni);

                    string BELGENO = myReader["BELGENO"].ToString();
                    string MUSTERIKODU2 = (myReader["MUSTERIKODU"].ToString());
                    string STOKKODU = (myReader["STOKKODU"].ToString());
                    double FIYAT = double.Parse(myReader["FIYAT"].ToString());
                    double MIKTAR = double.Parse(myReader["MIKTAR"].ToString());
                    double ARATOPLAM = double.Parse(myReader["ARATOPLAM"].ToString());
                    double ISKONTO1 = double.Parse(myReader["ISKONTO1"].ToString());
                    double ISKONTO2 = double.Parse(myReader["ISKONTO2"].ToString());
                    double ISKONTO3 = double.Parse(myReader["ISKONTO3"].ToString());
                    double ISKONTO4 = double.Parse(myReader["ISKONTO4"].ToString());
                    double KDVORANI = double.Parse(myReader["KDVORANI"].ToString());
                    double KDVTOPLAMI = double.Parse(myReader["KDVTOPLAMI"].ToString());
                    int DEPOKODU = int.Parse(myReader["DEPOKODU"].ToString());
                    int HEDEFDEPOKODU = int.Parse(myReader["HEDEFDEPOKODU"].ToString());
                    string DOVIZTIPI = myReader["DOVIZTIPI"].ToString();
                    int ADRESNO = int.Parse(myReader["ADRESNO"].ToString());
                    string SIPGUID = degerBosIse(myReader["SIPGUID"].ToString().ToUpper(), "0");
                    string SSIPGUID = degerBosIse(myReader["SSIPGUID"].ToString().ToUpper(), "0");
                    string PARTIKODU = (myReader["PARTIKODU"].ToString());
                    int LOTNO = int.Parse(myReader["LOTNO"].ToString());
                    string SERINO = (myReader["SERINO"].ToString());
                    string TAKIPNO = degerBosIse(myReader["TAKIPNO"].ToString().ToUpper(), Guid.NewGuid().ToString());

                    // No customer code is part of this call. EVRAKSIRA must parse as int.
                    int[] returnValue = ws.DepolarArasiSiparisKaydet(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, EVRAKSERI, int.Parse(EVRAKSIRA), TARIH, STOKKODU, MIKTAR, DEPOKODU,HEDEFDEPOKODU, "");
                    

                    // A first element of -1 or lower leaves the row pending, so it is retried on a
                    // later call.
                    if (returnValue[0] > -1)
                    {
                        sqlCalistir("UPDATE EVRAKLARIM SET AKTARILDI=1 WHERE ID=" + myReader["ID"].ToString(), false, frmServerGiris.connectionStringCESirket);
                    }

                    adet = adet + 1;



                }


                myReader.Close();
                myConn.Close();
                myConn.Dispose();


            }
            catch (SqlCeException sqlEx)
            {

                myConn.Close();
                myConn.Dispose();
            }

        }

        /// <summary>
        /// Sends a document's lines through ws.StokHarKaydetAgirlikli with prices, discounts, VAT
        /// and weights. The five sth_ codes are passed unchanged for every row.
        /// </summary>
        public void EvrakAktarEvrakBagimsiz(string EVRAKSERI, string EVRAKSIRA, string EVRAKTIPI, string GIRISCIKISTIPI,string NORMALIADE,string MUSTERIKODU,int sth_tip, int sth_cins,int sth_evraktip, int sth_normal_iade,int sth_fileid)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;

            SqlCeConnection myConn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);

            try
            {

                myConn.Open();


                // Unlike the two methods above, this query has no AKTARILDI filter and orders by
                // ID. For example, with IDs 4, 5 and 6 where 4 was sent earlier: 4 is skipped with
                // adet becoming 1, 5 is sent as 1, and 6 is sent as 2.
                string komut = "SELECT * FROM EVRAKLARIM WHERE EVRAKSERI='" + TirnakKacir(EVRAKSERI) + "' AND EVRAKSIRA='" + TirnakKacir(EVRAKSIRA) + "' AND EVRAKTIPI='" + TirnakKacir(EVRAKTIPI) + "' AND GIRISCIKISTIPI='" + TirnakKacir(GIRISCIKISTIPI) + "' AND NORMALIADE='" + TirnakKacir(NORMALIADE) + "' ORDER BY ID";

                SqlCeCommand myCommand = new SqlCeCommand(komut, myConn);


                SqlCeDataReader myReader = myCommand.ExecuteReader();

                int adet = 0;

                while (myReader.Read())
                {
                    // Lines sent before are read too, only to keep their numbers: a line is
                    // numbered by its place in the document, so a later transfer goes on after them.
                    if (myReader["AKTARILDI"].ToString() != "0") { adet = adet + 1; continue; }

                    string tarihMetni = string.Format("{0:yyyy-MM-dd}", myReader["TARIH"]);

                    // The time of day is dropped, and a DBNull TARIH makes DateTime.Parse throw.
                    DateTime TARIH = DateTime.Parse(tarihMetni);

                    string BELGENO = myReader["BELGENO"].ToString();
                    string MUSTERIKODU2 = (myReader["MUSTERIKODU"].ToString());
                    string STOKKODU = (myReader["STOKKODU"].ToString());
                    double FIYAT = double.Parse(myReader["FIYAT"].ToString());
                    double MIKTAR = double.Parse(myReader["MIKTAR"].ToString());
                    double ARATOPLAM = double.Parse(myReader["ARATOPLAM"].ToString());
                    double ISKONTO1 = double.Parse(myReader["ISKONTO1"].ToString());
                    double ISKONTO2 = double.Parse(myReader["ISKONTO2"].ToString());
                    double ISKONTO3 = double.Parse(myReader["ISKONTO3"].ToString());
                    double ISKONTO4 = double.Parse(myReader["ISKONTO4"].ToString());
                    double KDVORANI = double.Parse(myReader["KDVORANI"].ToString());
                    double KDVTOPLAMI = double.Parse(myReader["KDVTOPLAMI"].ToString());
                    int DEPOKODU = int.Parse(myReader["DEPOKODU"].ToString());
                    int HEDEFDEPOKODU = int.Parse(myReader["HEDEFDEPOKODU"].ToString());
                    string DOVIZTIPI = myReader["DOVIZTIPI"].ToString();
                    int ADRESNO = int.Parse(myReader["ADRESNO"].ToString());
                    string SIPGUID = degerBosIse(myReader["SIPGUID"].ToString().ToUpper(), "0");
                    string SSIPGUID = degerBosIse(myReader["SSIPGUID"].ToString().ToUpper(), "0");
                    string PARTIKODU = (myReader["PARTIKODU"].ToString());
                    int LOTNO = int.Parse(myReader["LOTNO"].ToString());
                    string SERINO = (myReader["SERINO"].ToString());
                    string TAKIPNO = degerBosIse(myReader["TAKIPNO"].ToString().ToUpper(), Guid.NewGuid().ToString());

                    // The weight columns must also hold numbers. Any parse failure here leaves the
                    // method, because the catch takes only SqlCeException.
                    double NETAGIRLIK = double.Parse(myReader["NETAGIRLIK"].ToString());
                    double BRUTAGIRLIK = double.Parse(myReader["BRUTAGIRLIK"].ToString());

                    // ACIKLAMA is sent exactly as stored. EvrakKaydet writes it with commas turned
                    // into periods.
                    string ACIKLAMA = myReader["ACIKLAMA"].ToString();
                    
                    // adet is passed as the line number. It starts at 0 and goes up for every row
                    // read, sent before or not and whether or not the service accepted it, so
                    // numbering follows the document's order. TAKIPNO is passed in two argument
                    // positions, and the document date is sent for both date arguments.
                    int[] returnValue = ws.StokHarKaydetAgirlikli(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, EVRAKSERI, int.Parse(EVRAKSIRA), TARIH, BELGENO,adet, TARIH, "", MUSTERIKODU2, STOKKODU, FIYAT, MIKTAR, 1, ARATOPLAM, ISKONTO1, ISKONTO2, ISKONTO3, ISKONTO4, 0, 0, KDVORANI, KDVTOPLAMI, ACIKLAMA, "", DEPOKODU, DOVIZTIPI, "", ADRESNO, SIPGUID, PARTIKODU, LOTNO, 0, SERINO, TAKIPNO, TAKIPNO, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_fileid, NETAGIRLIK, BRUTAGIRLIK);
                    // Only an accepted row is flagged 1. It is skipped on later runs but still
                    // counted in adet.
                    if (returnValue[0] > -1)
                    {
                        sqlCalistir("UPDATE EVRAKLARIM SET AKTARILDI=1 WHERE ID=" + myReader["ID"].ToString(), false, frmServerGiris.connectionStringCESirket);
                    }

                    adet = adet + 1;



                }


                myReader.Close();
                myConn.Close();
                myConn.Dispose();


            }
            catch (SqlCeException sqlEx)
            {

                // A SqlCeException closes the connection and is not reported to the caller.
                myConn.Close();
                myConn.Dispose();
            }

        }

        //Adres yerlesim aktarýr
        public void AdresYerlesimAktar(string EVRAKSERI, string EVRAKSIRA, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE)
        {
            // Sends address placement rows from MBTADRESYERLESIM through ws.AdresYerlesimKaydet,
            // one call per row. Success is judged by the bool the call returns.
            ws.Url = frmServerGiris.webServiceUrlOffline;

            SqlCeConnection myConn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);

            try
            {

                myConn.Open();


                // In this table the flag reads the other way from EVRAKLARIM: rows with
                // AKTARILDI=1 are selected, and they are set to 0 once the call returns true.
                string komut = "SELECT * FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + TirnakKacir(EVRAKSERI) + "' AND EVRAKSIRA='" + TirnakKacir(EVRAKSIRA) + "' AND EVRAKTIPI='" + TirnakKacir(EVRAKTIPI) + "' AND GIRISCIKISTIPI='" + TirnakKacir(GIRISCIKISTIPI) + "' AND NORMALIADE='" + TirnakKacir(NORMALIADE) + "' AND AKTARILDI=1";

                SqlCeCommand myCommand = new SqlCeCommand(komut, myConn);


                SqlCeDataReader myReader = myCommand.ExecuteReader();

                int adet = 0;

                while (myReader.Read())
                {

                    

                    // As in the other transfers, only the date part of TARIH is kept.
                    string tarihMetni = string.Format("{0:yyyy-MM-dd}", myReader["TARIH"]);
                    

                    DateTime TARIH = DateTime.Parse(tarihMetni);

                    // Values are read straight from the row. Because of the filter, the row's
                    // EVRAKTIPI, GIRISCIKISTIPI and NORMALIADE equal the arguments. DateTime.Now
                    // is read twice, so the two values can differ slightly, and the constant 1 is
                    // sent for every row.
                    bool returnValue = ws.AdresYerlesimKaydet(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, EVRAKSERI, int.Parse(EVRAKSIRA), TARIH,DateTime.Now,DateTime.Now, int.Parse(myReader["DEPONO"].ToString()), myReader["STOKKODU"].ToString(),myReader["PARTIKODU"].ToString(),int.Parse(myReader["LOTNO"].ToString()), myReader["SERINUMARASI"].ToString(), double.Parse(myReader["MIKTAR"].ToString()), int.Parse(myReader["SIRANO"].ToString()), int.Parse(myReader["BAGLISATIRID"].ToString()),  myReader["ADRESKODU"].ToString(), myReader["OKUTULANBARKOD"].ToString(),myReader["TAKIPNOANA"].ToString(),myReader["TAKIPNO"].ToString(),myReader["EVRAKTIPI"].ToString(),myReader["GIRISCIKISTIPI"].ToString(),myReader["NORMALIADE"].ToString(),1,int.Parse(myReader["KOLINO"].ToString()));
                    
                    if (returnValue)
                    {
                        // Only a true result resets the row to 0. On false it stays 1 and is
                        // picked up again next time.
                        sqlCalistir("UPDATE MBTADRESYERLESIM SET AKTARILDI=0 WHERE ID=" + myReader["ID"].ToString(), false,frmServerGiris.connectionStringCESirket);
                    }

                    adet = adet + 1;



                }


                myReader.Close();
                myConn.Close();
                myConn.Dispose();


            }
            catch 
            {

                // This bare catch takes any exception, parse failures included. It ends the loop
                // with no report, and rows already reset stay reset.
                myConn.Close();
                myConn.Dispose();
            }

        }

        //Evraktaki Kalem Sayýsý
        public int EvraktakiKalemSayisi(string EVRAKSERI, string EVRAKSIRA, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE)
        {
            // Counts every line of the document, whether sent or not. It yields 0 when nothing
            // matches and also on any error.
            int kalemsayisi = 0;
            SqlCeConnection myConn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);

            try
            {

                myConn.Open();


                // COUNT(*) always returns exactly one row, so the single Read is enough to get
                // SONUC.
                string komut = "SELECT COUNT(*) AS SONUC FROM EVRAKLARIM  WHERE  EVRAKSERI='" + TirnakKacir(EVRAKSERI) + "' AND EVRAKSIRA='" + TirnakKacir(EVRAKSIRA) + "' AND EVRAKTIPI='" + TirnakKacir(EVRAKTIPI) + "' AND GIRISCIKISTIPI='" + TirnakKacir(GIRISCIKISTIPI) + "' AND NORMALIADE='" + TirnakKacir(NORMALIADE) + "'";

                SqlCeCommand myCommand = new SqlCeCommand(komut, myConn);
                SqlCeDataReader myReader = myCommand.ExecuteReader();

                if (myReader.Read())
                {
                    kalemsayisi = int.Parse(myReader["SONUC"].ToString());
                }



                myReader.Close();
                myConn.Close();
                myConn.Dispose();


            }
            catch
            {
                // An error gives the same 0 as an empty document, so the caller cannot tell the
                // two apart.
                kalemsayisi = 0;
                myConn.Close();
                myConn.Dispose();
            }

            return kalemsayisi;

        }

        //Evraktaki Aktarýlmamýþ Kalem sayýsý
        public int EvraktakiAktarilmamisKalemSayisi(string EVRAKSERI, string EVRAKSIRA, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE)
        {
            // Gives the same count limited to AKTARILDI=0. For example, a document with 5 lines, 3
            // of them accepted, gives 5 from EvraktakiKalemSayisi and 2 here.
            int kalemsayisi = 0;
            SqlCeConnection myConn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);

            try
            {

                myConn.Open();


                string komut = "SELECT COUNT(*) AS SONUC FROM EVRAKLARIM  WHERE  EVRAKSERI='" + TirnakKacir(EVRAKSERI) + "' AND EVRAKSIRA='" + TirnakKacir(EVRAKSIRA) + "' AND EVRAKTIPI='" + TirnakKacir(EVRAKTIPI) + "' AND GIRISCIKISTIPI='" + TirnakKacir(GIRISCIKISTIPI) + "' AND NORMALIADE='" + TirnakKacir(NORMALIADE) + "' AND AKTARILDI=0";

                SqlCeCommand myCommand = new SqlCeCommand(komut, myConn);
                SqlCeDataReader myReader = myCommand.ExecuteReader();

                if (myReader.Read())
                {
                    kalemsayisi = int.Parse(myReader["SONUC"].ToString());
                }



                myReader.Close();
                myConn.Close();
                myConn.Dispose();


            }
            catch
            {
                kalemsayisi = 0;
                myConn.Close();
                myConn.Dispose();
            }
           
            return kalemsayisi;

        }

        //Evrak var mý
        public bool EvrakVarmi(string EVRAKSERI, string EVRAKSIRA,string STOKKODU, string PARTIKODU,int LOTNO,int KOLINO)
        {
            // Reports whether the document already has a line with this STOKKODU, PARTIKODU, LOTNO
            // and KOLINO. EVRAKTIPI, GIRISCIKISTIPI and NORMALIADE are not part of the match.
            bool Varmi = false;
            SqlCeConnection myConn = new SqlCeConnection(frmServerGiris.connectionStringCESirket);

            try
            {

                myConn.Open();


                // LOTNO and KOLINO are ints but are written as quoted literals, the same way
                // EvrakKaydet writes them.
                string komut = "SELECT * FROM EVRAKLARIM  WHERE  STOKKODU='" + TirnakKacir(STOKKODU) + "' AND PARTIKODU='" + TirnakKacir(PARTIKODU) + "' AND LOTNO='" + LOTNO + "' AND EVRAKSERI='" + TirnakKacir(EVRAKSERI) + "' AND EVRAKSIRA='" + TirnakKacir(EVRAKSIRA) + "' AND KOLINO='" + KOLINO + "'";

                SqlCeCommand myCommand = new SqlCeCommand(komut, myConn);
                SqlCeDataReader myReader = myCommand.ExecuteReader();

                // One Read is enough: any matching row gives true, and further matches are not
                // counted.
                if (myReader.Read())
                {
                    Varmi = true;
                }



                myReader.Close();
                myConn.Close();
                myConn.Dispose();


            }
            catch
            {
                // Any exception gives false, which EvrakKaydet treats as no match, so it goes on
                // to INSERT.
                Varmi = false;
                myConn.Close();
                myConn.Dispose();
            }

            return Varmi;

        }

        //Evrak Kaydet
        public bool EvrakKaydet(string EVRAKSERI, string EVRAKSIRA, string BELGENO,int SATIRNO, string TAKIPNO, string MUSTERIKODU, string ADRESNO, DateTime TARIH, string DEPOKODU,string HEDEFDEPOKODU, string STOKKODU,string PARTIKODU,int LOTNO,string SERINO,double MIKTAR,double TESLIMMIKTAR, string BIRIMKODU,string DOVIZTIPI,double FIYAT,double ISKONTO1 ,double ISKONTO2 ,double ISKONTO3 ,double ISKONTO4 ,double ISKONTO1TOPLAM ,double ISKONTO2TOPLAM ,double ISKONTO3TOPLAM ,double ISKONTO4TOPLAM ,double KDVORANI ,double KDVTOPLAMI ,double ARATOPLAM ,string EVRAKTIPI,string GIRISCIKISTIPI,string NORMALIADE,int KOLINO,string BARKOD,string TERMINALNO,string KULLANICIKODU,int AKTARILDI,string SIPGUID ,string SSIPGUID , string ACIKLAMA, double NETAGIRLIK, double BRUTAGIRLIK)
        {
            
            // Records one line in EVRAKLARIM. It inserts a new row when EvrakVarmi finds no match
            // for the same STOKKODU, PARTIKODU, LOTNO, KOLINO, EVRAKSERI and EVRAKSIRA, and
            // otherwise adds to the matching row.
            string komut = "";
            if (!EvrakVarmi(EVRAKSERI,EVRAKSIRA,STOKKODU,PARTIKODU,LOTNO,KOLINO))
            {
                 // Doubles are written with ToString() and "," replaced by ".". Under a culture
                 // that uses a decimal comma, 2.5 prints as "2,5" and is stored as the literal
                 // 2.5. The time part of TARIH is written as zeros, and AKTARILDI is taken from
                 // the argument.
                 komut = "INSERT INTO EVRAKLARIM " +
                             " (EVRAKSERI,EVRAKSIRA,BELGENO,SATIRNO,TAKIPNO,MUSTERIKODU,ADRESNO,TARIH,DEPOKODU,HEDEFDEPOKODU,STOKKODU,PARTIKODU,LOTNO,SERINO,MIKTAR,TESLIMMIKTAR,BIRIMKODU,DOVIZTIPI,FIYAT,ISKONTO1,ISKONTO2,ISKONTO3,ISKONTO4,ISKONTO1TOPLAM,ISKONTO2TOPLAM,ISKONTO3TOPLAM,ISKONTO4TOPLAM,KDVORANI,KDVTOPLAMI,ARATOPLAM,EVRAKTIPI,GIRISCIKISTIPI,NORMALIADE,KOLINO,BARKOD,TERMINALNO,KULLANICIKODU,AKTARILDI,SIPGUID,SSIPGUID,ACIKLAMA,NETAGIRLIK,BRUTAGIRLIK)" +
                             " VALUES('" + TirnakKacir(EVRAKSERI) + "','" + TirnakKacir(EVRAKSIRA) + "','" + TirnakKacir(BELGENO) + "','" + SATIRNO + "','" + TirnakKacir(TAKIPNO) + "','" + TirnakKacir(MUSTERIKODU) + "','" + TirnakKacir(ADRESNO) + "','" + string.Format("{0:yyyy-MM-dd 00:00:00}", TARIH) + "','" + TirnakKacir(DEPOKODU) + "','" + TirnakKacir(HEDEFDEPOKODU) + "','" + TirnakKacir(STOKKODU) + "','" + TirnakKacir(PARTIKODU) + "','" + LOTNO + "','" + TirnakKacir(SERINO) + "','" + MIKTAR.ToString().Replace(",",".") + "','" + TESLIMMIKTAR.ToString().Replace(",",".") + "','" + TirnakKacir(BIRIMKODU) + "','" + TirnakKacir(DOVIZTIPI) + "','" + FIYAT.ToString().Replace(",",".") + "','" + ISKONTO1.ToString().Replace(",",".") + "','" + ISKONTO2.ToString().Replace(",",".") + "','" + ISKONTO3.ToString().Replace(",",".") + "','" + ISKONTO4.ToString().Replace(",",".") + "','" + ISKONTO1TOPLAM.ToString().Replace(",",".") + "','" + ISKONTO2TOPLAM.ToString().Replace(",",".") + "','" + ISKONTO3TOPLAM.ToString().Replace(",",".") + "','" + ISKONTO4TOPLAM.ToString().Replace(",",".") + "','" + KDVORANI.ToString().Replace(",",".") + "','" + KDVTOPLAMI.ToString().Replace(",",".") + "','" + ARATOPLAM.ToString().Replace(",",".") + "','" + TirnakKacir(EVRAKTIPI) + "','" + TirnakKacir(GIRISCIKISTIPI) + "','" + TirnakKacir(NORMALIADE) + "','" + KOLINO + "','" + TirnakKacir(BARKOD) + "','" + TirnakKacir(TERMINALNO) + "','" + TirnakKacir(KULLANICIKODU) + "','" + AKTARILDI + "','" + TirnakKacir(SIPGUID) + "','" + TirnakKacir(SSIPGUID) + "','" + TirnakKacir(ACIKLAMA.Replace(",",".")) + "','"+ NETAGIRLIK.ToString().Replace(",",".") + "','"+ BRUTAGIRLIK.ToString().Replace(",",".") + "')";
            
            }
            else
            {
                 // Only MIKTAR, NETAGIRLIK and BRUTAGIRLIK change, each gaining the new amount.
                 // For example, a stored MIKTAR of 3 plus 2 becomes 5. The weights are wrapped in
                 // parentheses, so -0.5 becomes NETAGIRLIK+(-0.5). Price, SATIRNO, TAKIPNO and the
                 // other columns keep the values from the first insert.
                 komut = "UPDATE EVRAKLARIM " +
                             " SET MIKTAR=MIKTAR+" +  MIKTAR.ToString().Replace(",",".")  + ",NETAGIRLIK=NETAGIRLIK+(" + NETAGIRLIK.ToString().Replace(",",".")  +"),BRUTAGIRLIK=BRUTAGIRLIK+(" + BRUTAGIRLIK.ToString().Replace(",",".")  + ") WHERE STOKKODU='" + TirnakKacir(STOKKODU) + "' AND PARTIKODU='" + TirnakKacir(PARTIKODU) + "' AND LOTNO='" + LOTNO + "' AND EVRAKSERI='" + TirnakKacir(EVRAKSERI) + "' AND EVRAKSIRA='" + TirnakKacir(EVRAKSIRA) + "' AND KOLINO='" + KOLINO + "'";
            }
            // The bool from sqlCalistir is returned as it is, for either the INSERT or the UPDATE.
            bool sonuc = sqlCalistir(komut, false,frmServerGiris.connectionStringCESirket);
            return sonuc;
        }

    }
}
