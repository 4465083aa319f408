/*
 * Reads and writes a local SQL Server Compact database, opened through
 * frmServerGiris.connectionStringCESirket, to keep control-document lines in KONTROLEVRAKLARIM,
 * look up customer accounts and their addresses, and work out document sequence numbers. Each
 * method opens its own connection, runs one parameterized statement and closes it again, so no
 * connection or transaction is shared between calls. Failures are turned into sentinel results
 * ("0", 0, -1, false or an empty DataSet) rather than exceptions, except where only SqlCeException
 * is caught. The two save methods first ask KontrolEvrakVarmi whether the line exists, then either
 * insert a full row or add to MIKTAR through MiktarGuncelleParametreleri, with
 * parametreliSqlCalistir running the statement. Most parameters replace null with an empty string,
 * so a null key is compared as '' and never matches a row whose column is NULL.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Layout;

namespace WS
{
    partial class IslemlerOflline
    {
        /// <summary>
        /// Returns, as text, the SSIPGUID of the first KONTROLEVRAKLARIM row whose series,
        /// sequence, document type, normal/return flag and stock code all match. The WHERE clause
        /// uses only those five values. With no ORDER BY, which row comes first is not fixed when
        /// several match. The result is "0" both when nothing matches and when any exception
        /// occurs, so a caller cannot tell the two apart.
        /// </summary>
        public string EvrakTakip_SSIPGUID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN(string ssip_RECno,string EVRAKSERI, string EVRAKSIRA, string EVRAKTIPI, string GIRISCIKISTIPI,string NORMALIADE, string STOKKODU)
        {
            string sonuc="0";
            ws.Url = frmServerGiris.webServiceUrlOffline;
            System.Data.SqlServerCe.SqlCeConnection connection = new System.Data.SqlServerCe.SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                connection.Open();
                // SONUC is the alias every lookup in this file reads back, so the reader code
                // stays the same whatever column is selected.
                string selectString = "SELECT SSIPGUID AS SONUC FROM KONTROLEVRAKLARIM  WHERE  EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE AND STOKKODU=@STOKKODU";

                System.Data.SqlServerCe.SqlCeCommand command = new System.Data.SqlServerCe.SqlCeCommand(selectString, connection);
                // Replacing null with "" means a null argument is compared as an empty string;
                // under SQL equality a column holding NULL never matches, so such rows are not
                // found.
                command.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                command.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                command.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI ?? "");
                command.Parameters.AddWithValue("@NORMALIADE", NORMALIADE ?? "");
                command.Parameters.AddWithValue("@STOKKODU", STOKKODU ?? "");
                System.Data.SqlServerCe.SqlCeDataReader reader = command.ExecuteReader();

                if (reader.Read())
                {
                    // A matched row whose SSIPGUID is NULL yields DBNull, whose ToString is an
                    // empty string, so the caller gets "" rather than the "0" default.
                    sonuc = reader["SONUC"].ToString();
                }
                reader.Close();
                connection.Close();
                connection.Dispose();

            }
            catch
            {
                // Any exception from opening the file, preparing the command or reading lands
                // here; the result is forced back to "0" and the connection is still closed and
                // disposed.
                sonuc = "0";
                connection.Close();
                connection.Dispose();
            }
           
            return sonuc;
        }
        /// <summary>
        /// Same lookup as the SSIPGUID variant but returns SIPGUID and also filters on
        /// GIRISCIKISTIPI, so six values must match. The returned text is "0" on no match or on any
        /// exception, and "" when the matched column is NULL.
        /// </summary>
        public string EvrakTakip_SIPGUID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN(string ssip_RECno, string EVRAKSERI, string EVRAKSIRA, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, string STOKKODU)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            string sonuc = "0";
            System.Data.SqlServerCe.SqlCeConnection connection = new System.Data.SqlServerCe.SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                connection.Open();
                string selectString = "SELECT SIPGUID AS SONUC FROM KONTROLEVRAKLARIM  WHERE  EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND EVRAKTIPI=@EVRAKTIPI AND GIRISCIKISTIPI=@GIRISCIKISTIPI AND NORMALIADE=@NORMALIADE AND STOKKODU=@STOKKODU";

                System.Data.SqlServerCe.SqlCeCommand command = new System.Data.SqlServerCe.SqlCeCommand(selectString, connection);
                command.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                command.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                command.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI ?? "");
                command.Parameters.AddWithValue("@GIRISCIKISTIPI", GIRISCIKISTIPI ?? "");
                command.Parameters.AddWithValue("@NORMALIADE", NORMALIADE ?? "");
                command.Parameters.AddWithValue("@STOKKODU", STOKKODU ?? "");
                System.Data.SqlServerCe.SqlCeDataReader reader = command.ExecuteReader();

                if (reader.Read())
                {
                    sonuc = reader["SONUC"].ToString();
                }
                reader.Close();
                connection.Close();
                connection.Dispose();

            }
            catch
            {
                sonuc = "0";
                connection.Close();
                connection.Dispose();
            }

            return sonuc;
        }
        /// <summary>
        /// Counts the lines of one control document identified by series, sequence, type,
        /// entry/exit type and normal/return flag. COUNT(*) always produces exactly one row, so
        /// once the query runs, Read succeeds and the count is parsed; 0 is returned either for an
        /// empty document or after any exception.
        /// </summary>
        public int KontrolEvraktakiKalemSayisi(string EVRAKSERI,string EVRAKSIRA, string EVRAKTIPI, string GIRISCIKISTIPI,string NORMALIADE)
        {
            int sonuc = 0;
            System.Data.SqlServerCe.SqlCeConnection connection = new System.Data.SqlServerCe.SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                connection.Open();
                string selectString = "SELECT COUNT(*) AS SONUC FROM KONTROLEVRAKLARIM  WHERE  EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND EVRAKTIPI=@EVRAKTIPI AND GIRISCIKISTIPI=@GIRISCIKISTIPI AND NORMALIADE=@NORMALIADE";

                System.Data.SqlServerCe.SqlCeCommand command = new System.Data.SqlServerCe.SqlCeCommand(selectString, connection);
                command.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                command.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                command.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI ?? "");
                command.Parameters.AddWithValue("@GIRISCIKISTIPI", GIRISCIKISTIPI ?? "");
                command.Parameters.AddWithValue("@NORMALIADE", NORMALIADE ?? "");
                System.Data.SqlServerCe.SqlCeDataReader reader = command.ExecuteReader();

                if (reader.Read())
                {
                    // The count comes back as an integer and is round-tripped through text, e.g.
                    // three matching lines give "3" and then 3.
                    sonuc = Int32.Parse(reader["SONUC"].ToString());
                }
                reader.Close();
                connection.Close();
                connection.Dispose();

            }
            catch
            {
                sonuc = 0;
                connection.Close();
                connection.Dispose();
            }
            return sonuc;
        }
        /// <summary>
        /// Returns a two-element array {remaining, delivered} for the first line matching series,
        /// sequence, stock code, type and normal/return flag. Remaining is MIKTAR minus
        /// TESLIMMIKTAR; for MIKTAR 10 and TESLIMMIKTAR 4 the result is {6, 4}. When no row
        /// matches, or on any exception, both elements are -1.
        /// </summary>
        public double[] KontrolEvraktakiKalanMiktar(string EVRAKSERI, string EVRAKSIRA, string STOKKODU,string EVRAKTIPI,string NORMALIADE)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            // Both elements start at -1 so that the not-found case returns the sentinel without
            // further code; note that an over-delivered line with MIKTAR 3 and TESLIMMIKTAR 4 also
            // gives -1 as its first element, while its second element is 4.
            double[] sonuc= new double[2] {-1, -1 };
            System.Data.SqlServerCe.SqlCeConnection connection = new System.Data.SqlServerCe.SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                connection.Open();

                string selectString = "SELECT * FROM KONTROLEVRAKLARIM  WHERE  EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND STOKKODU=@STOKKODU AND EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE";

                System.Data.SqlServerCe.SqlCeCommand command = new System.Data.SqlServerCe.SqlCeCommand(selectString, connection);
                command.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                command.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                command.Parameters.AddWithValue("@STOKKODU", STOKKODU ?? "");
                command.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI ?? "");
                command.Parameters.AddWithValue("@NORMALIADE", NORMALIADE ?? "");
                System.Data.SqlServerCe.SqlCeDataReader reader = command.ExecuteReader();

                if (reader.Read())
                {
                    double fark = 0;
                    double miktar = 0;
                    double teslimMiktar = 0;
                    // double.Parse reads the text produced by ToString, both in the current
                    // culture. If either column is NULL the text is empty, Parse throws, and the
                    // catch returns {-1, -1}.
                    miktar = (double.Parse((reader["MIKTAR"]).ToString()));
                    teslimMiktar = (double.Parse((reader["TESLIMMIKTAR"]).ToString()));
                    fark = miktar - teslimMiktar;
                    sonuc[0]= fark;
                    // The delivered amount is parsed a second time from the column rather than
                    // reusing teslimMiktar; the value is the same.
                    sonuc[1] = (double.Parse((reader["TESLIMMIKTAR"]).ToString()));   
                }
                reader.Close();
                connection.Close();
                connection.Dispose();

            }
            catch
            {
                sonuc[0] = -1;
                sonuc[1] = -1;
                connection.Close();
                connection.Dispose();
            }
            return sonuc;
        }
        /// <summary>
        /// Same remaining/delivered calculation as KontrolEvraktakiKalanMiktar, but the row is
        /// chosen by MUSTERIKODU instead of EVRAKTIPI, alongside series, sequence, stock code and
        /// normal/return flag. Example: MIKTAR 12 and TESLIMMIKTAR 12 give {0, 12}; no match or any
        /// exception gives {-1, -1}.
        /// </summary>
        public double[] KontrolEvraktakiKalanMiktarSiparisSevkKabul(string EVRAKSERI, string EVRAKSIRA, string STOKKODU, string MUSTERIKODU,  string NORMALIADE)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            double[] sonuc = new double[2] { -1, -1 };
            System.Data.SqlServerCe.SqlCeConnection connection = new System.Data.SqlServerCe.SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                connection.Open();

                string selectString = "SELECT * FROM KONTROLEVRAKLARIM  WHERE  EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND STOKKODU=@STOKKODU AND MUSTERIKODU=@MUSTERIKODU AND NORMALIADE=@NORMALIADE";

                System.Data.SqlServerCe.SqlCeCommand command = new System.Data.SqlServerCe.SqlCeCommand(selectString, connection);
                command.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                command.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                command.Parameters.AddWithValue("@STOKKODU", STOKKODU ?? "");
                command.Parameters.AddWithValue("@MUSTERIKODU", MUSTERIKODU ?? "");
                command.Parameters.AddWithValue("@NORMALIADE", NORMALIADE ?? "");
                System.Data.SqlServerCe.SqlCeDataReader reader = command.ExecuteReader();

                if (reader.Read())
                {
                    double fark = 0;
                    double miktar = 0;
                    double teslimMiktar = 0;
                    miktar = (double.Parse((reader["MIKTAR"]).ToString()));
                    teslimMiktar = (double.Parse((reader["TESLIMMIKTAR"]).ToString()));
                    fark = miktar - teslimMiktar;
                    sonuc[0] = fark;
                    sonuc[1] = (double.Parse((reader["TESLIMMIKTAR"]).ToString()));
                }
                reader.Close();
                connection.Close();
                connection.Dispose();

            }
            catch
            {
                sonuc[0] = -1;
                sonuc[1] = -1;
                connection.Close();
                connection.Dispose();
            }
            return sonuc;
        }
        /// <summary>
        /// Reports whether a line already exists for the six values that the save methods treat as
        /// a line's identity: stock code, batch code, lot number, series, sequence and parcel
        /// number. Any exception also yields false. That means a failed check sends the save
        /// methods down their insert path.
        /// </summary>
        public bool KontrolEvrakVarmi(String EVRAKSERI, String EVRAKSIRA, String STOKKODU, String PARTIKODU, Int32 LOTNO, Int32 KOLINO)
        {
            bool sonuc = false;
            System.Data.SqlServerCe.SqlCeConnection connection = new System.Data.SqlServerCe.SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                connection.Open();

                string selectString = "SELECT * FROM KONTROLEVRAKLARIM  WHERE  STOKKODU=@STOKKODU AND PARTIKODU=@PARTIKODU AND LOTNO=@LOTNO AND EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND KOLINO=@KOLINO";

                System.Data.SqlServerCe.SqlCeCommand command = new System.Data.SqlServerCe.SqlCeCommand(selectString, connection);
                command.Parameters.AddWithValue("@STOKKODU", STOKKODU ?? "");
                command.Parameters.AddWithValue("@PARTIKODU", PARTIKODU ?? "");
                // LOTNO and KOLINO are bound as their decimal text, e.g. 7 becomes "7", the same
                // way MiktarGuncelleParametreleri binds them for the update.
                command.Parameters.AddWithValue("@LOTNO", LOTNO.ToString());
                command.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                command.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                command.Parameters.AddWithValue("@KOLINO", KOLINO.ToString());
                System.Data.SqlServerCe.SqlCeDataReader reader = command.ExecuteReader();

                // Only the existence of a first row matters; no column is read.
                if (reader.Read())
                {
                    sonuc = true;
                }
                reader.Close();

                connection.Close();
                connection.Dispose();

            }
            catch
            {
                sonuc = false;
                connection.Close();
                connection.Dispose();
            }
            return sonuc;
        }
        /// <summary>
        /// Returns true when any line already exists for the given document type, normal/return
        /// flag, series and sequence, i.e. the document has at least one line stored. Returns false
        /// when it has none or when an exception occurs.
        /// </summary>
        public bool KontrolEvrakVarmiDahaOnceYuklenmismi(string EVRAKSERI, string EVRAKSIRA,string EVRAKTIPI,string NORMALIADE)
        {
            bool sonuc = false;
            System.Data.SqlServerCe.SqlCeConnection connection = new System.Data.SqlServerCe.SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                connection.Open();

                string selectString = "SELECT * FROM KONTROLEVRAKLARIM  WHERE  EVRAKTIPI=@EVRAKTIPI AND NORMALIADE=@NORMALIADE AND EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA";

                System.Data.SqlServerCe.SqlCeCommand command = new System.Data.SqlServerCe.SqlCeCommand(selectString, connection);
                command.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI ?? "");
                command.Parameters.AddWithValue("@NORMALIADE", NORMALIADE ?? "");
                command.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                command.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                System.Data.SqlServerCe.SqlCeDataReader reader = command.ExecuteReader();

                if (reader.Read())
                {
                    sonuc = true;
                }
                reader.Close();

                connection.Close();
                connection.Dispose();

            }
            catch
            {
                sonuc = false;
                connection.Close();
                connection.Dispose();
            }
            return sonuc;
        }
        /// <summary>
        /// Saves one control-document line and returns whether the statement ran without an
        /// exception. If KontrolEvrakVarmi finds no line with the same stock code, batch, lot,
        /// series, sequence and parcel, all forty columns are inserted. Otherwise only MIKTAR is
        /// added to the stored quantity and every other argument is ignored; e.g. a stored 5 plus a
        /// call with MIKTAR 2 leaves 7.
        /// </summary>
        public bool KontrolEvrakKaydet(string EVRAKSERI, string  EVRAKSIRA,string BELGENO, int SATIRNO, string TAKIPNO, string MUSTERIKODU, string ADRESNO, DateTime TARIH, string DEPOKODU, string HEDEFDEPOKODU, string STOKKODU, string PARTIKODU, int LOTNO, string SERINO, double MIKTAR, double TESLIMMIKTAR, string BIRIMKODU, string DOVIZTIPI, double FIYAT, double ISKONTO1, double ISKONTO2, double ISKONTO3, double ISKONTO4, double ISKONTO1TOPLAM, double ISKONTO2TOPLAM, double ISKONTO3TOPLAM, double ISKONTO4TOPLAM, double KDVORANI, double KDVTOPLAMI, double ARATOPLAM, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int KOLINO, string BARKOD, string TERMINALNO, string KULLANICIKODU,int AKTARILDI,string SIPGUID,string SSIPGUID)
        {
            string sorguStr = "";
            // The command is built without a connection; parametreliSqlCalistir attaches a fresh
            // one just before execution.
            System.Data.SqlServerCe.SqlCeCommand komut = new System.Data.SqlServerCe.SqlCeCommand();
            if (KontrolEvrakVarmi(EVRAKSERI, EVRAKSIRA, STOKKODU, PARTIKODU, LOTNO, KOLINO) == false)
            {
                // The column list and the VALUES placeholder list are positional pairs, so a
                // column added or moved in one list must be added or moved at the same place in
                // the other, with a matching parameter below.
                sorguStr = "INSERT INTO KONTROLEVRAKLARIM  (EVRAKSERI,EVRAKSIRA,BELGENO,SATIRNO,TAKIPNO,MUSTERIKODU,ADRESNO,TARIH,DEPOKODU,HEDEFDEPOKODU,STOKKODU,PARTIKODU,LOTNO,SERINO,MIKTAR,TESLIMMIKTAR,BIRIMKODU,DOVIZTIPI,FIYAT,ISKONTO1,ISKONTO2,ISKONTO3,ISKONTO4,ISKONTO1TOPLAM,ISKONTO2TOPLAM,ISKONTO3TOPLAM,ISKONTO4TOPLAM,KDVORANI,KDVTOPLAMI,ARATOPLAM,EVRAKTIPI,GIRISCIKISTIPI,NORMALIADE,KOLINO,BARKOD,TERMINALNO,KULLANICIKODU,AKTARILDI,SIPGUID,SSIPGUID)";
                sorguStr += " VALUES(@EVRAKSERI,@EVRAKSIRA,@BELGENO,@SATIRNO,@TAKIPNO,@MUSTERIKODU,@ADRESNO,@TARIH,@DEPOKODU,@HEDEFDEPOKODU,@STOKKODU,@PARTIKODU,@LOTNO,@SERINO,@MIKTAR,@TESLIMMIKTAR,@BIRIMKODU,";
                sorguStr += "@DOVIZTIPI,@FIYAT,@ISKONTO1,@ISKONTO2,@ISKONTO3,@ISKONTO4,@ISKONTO1TOPLAM,@ISKONTO2TOPLAM,@ISKONTO3TOPLAM,@ISKONTO4TOPLAM,@KDVORANI,@KDVTOPLAMI,@ARATOPLAM,@EVRAKTIPI,@GIRISCIKISTIPI,@NORMALIADE,@KOLINO,@BARKOD,@TERMINALNO,@KULLANICIKODU,@AKTARILDI,@SIPGUID,@SSIPGUID)";
                komut.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                komut.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                komut.Parameters.AddWithValue("@BELGENO", BELGENO ?? "");
                komut.Parameters.AddWithValue("@SATIRNO", SATIRNO);
                komut.Parameters.AddWithValue("@TAKIPNO", TAKIPNO ?? "");
                komut.Parameters.AddWithValue("@MUSTERIKODU", MUSTERIKODU ?? "");
                komut.Parameters.AddWithValue("@ADRESNO", ADRESNO ?? "");
                // Only the date part is stored, so a call at 14:30 stores midnight of that day;
                // the order variant below stores TARIH with its time.
                komut.Parameters.AddWithValue("@TARIH", TARIH.Date);
                komut.Parameters.AddWithValue("@DEPOKODU", DEPOKODU ?? "");
                komut.Parameters.AddWithValue("@HEDEFDEPOKODU", HEDEFDEPOKODU ?? "");
                komut.Parameters.AddWithValue("@STOKKODU", STOKKODU ?? "");
                komut.Parameters.AddWithValue("@PARTIKODU", PARTIKODU ?? "");
                komut.Parameters.AddWithValue("@LOTNO", LOTNO);
                komut.Parameters.AddWithValue("@SERINO", SERINO ?? "");
                komut.Parameters.AddWithValue("@MIKTAR", MIKTAR);
                komut.Parameters.AddWithValue("@TESLIMMIKTAR", TESLIMMIKTAR);
                komut.Parameters.AddWithValue("@BIRIMKODU", BIRIMKODU ?? "");
                komut.Parameters.AddWithValue("@DOVIZTIPI", DOVIZTIPI ?? "");
                komut.Parameters.AddWithValue("@FIYAT", FIYAT);
                komut.Parameters.AddWithValue("@ISKONTO1", ISKONTO1);
                komut.Parameters.AddWithValue("@ISKONTO2", ISKONTO2);
                komut.Parameters.AddWithValue("@ISKONTO3", ISKONTO3);
                komut.Parameters.AddWithValue("@ISKONTO4", ISKONTO4);
                komut.Parameters.AddWithValue("@ISKONTO1TOPLAM", ISKONTO1TOPLAM);
                komut.Parameters.AddWithValue("@ISKONTO2TOPLAM", ISKONTO2TOPLAM);
                komut.Parameters.AddWithValue("@ISKONTO3TOPLAM", ISKONTO3TOPLAM);
                komut.Parameters.AddWithValue("@ISKONTO4TOPLAM", ISKONTO4TOPLAM);
                komut.Parameters.AddWithValue("@KDVORANI", KDVORANI);
                komut.Parameters.AddWithValue("@KDVTOPLAMI", KDVTOPLAMI);
                komut.Parameters.AddWithValue("@ARATOPLAM", ARATOPLAM);
                komut.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI ?? "");
                komut.Parameters.AddWithValue("@GIRISCIKISTIPI", GIRISCIKISTIPI ?? "");
                komut.Parameters.AddWithValue("@NORMALIADE", NORMALIADE ?? "");
                komut.Parameters.AddWithValue("@KOLINO", KOLINO);
                komut.Parameters.AddWithValue("@BARKOD", BARKOD ?? "");
                komut.Parameters.AddWithValue("@TERMINALNO", TERMINALNO ?? "");
                komut.Parameters.AddWithValue("@KULLANICIKODU", KULLANICIKODU ?? "");
                komut.Parameters.AddWithValue("@AKTARILDI", AKTARILDI);
                komut.Parameters.AddWithValue("@SIPGUID", SIPGUID ?? "");
                komut.Parameters.AddWithValue("@SSIPGUID", SSIPGUID ?? "");
            }
            else
            {
                // The WHERE clause must use exactly the six conditions KontrolEvrakVarmi checked,
                // so the row that was found is the row updated. The quantity is added inside SQL
                // rather than read and rewritten.
                sorguStr = "UPDATE KONTROLEVRAKLARIM  SET MIKTAR=MIKTAR+@MIKTAR WHERE STOKKODU=@STOKKODU AND PARTIKODU=@PARTIKODU AND LOTNO=@LOTNO AND EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND KOLINO=@KOLINO";
                MiktarGuncelleParametreleri(komut, MIKTAR, STOKKODU, PARTIKODU, LOTNO, EVRAKSERI, EVRAKSIRA, KOLINO);
            }
            // CommandText is set once here because both branches only build sorguStr and the
            // parameters.
            komut.CommandText = sorguStr;

            bool sonuc = parametreliSqlCalistir(komut);


            return sonuc;
        }
        /// <summary>
        /// Binds the seven parameters of the quantity-increment UPDATE used by both save methods;
        /// the UPDATE texts must use exactly these names. Nulls become empty strings, and LOTNO and
        /// KOLINO are bound as text like in KontrolEvrakVarmi.
        /// </summary>
        private void MiktarGuncelleParametreleri(System.Data.SqlServerCe.SqlCeCommand komut, double MIKTAR, string STOKKODU, string PARTIKODU, int LOTNO, string EVRAKSERI, string EVRAKSIRA, int KOLINO)
        {
            komut.Parameters.AddWithValue("@MIKTAR", MIKTAR);
            komut.Parameters.AddWithValue("@STOKKODU", STOKKODU ?? "");
            komut.Parameters.AddWithValue("@PARTIKODU", PARTIKODU ?? "");
            komut.Parameters.AddWithValue("@LOTNO", LOTNO.ToString());
            komut.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
            komut.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
            komut.Parameters.AddWithValue("@KOLINO", KOLINO.ToString());
        }
        /// <summary>
        /// Opens a new connection, attaches it to the given command and runs it. The result is true
        /// whenever ExecuteNonQuery returns, even if zero rows were affected, and false on any
        /// exception. The finally block closes and disposes the connection on both the success and
        /// failure returns.
        /// </summary>
        private bool parametreliSqlCalistir(System.Data.SqlServerCe.SqlCeCommand komut)
        {
            System.Data.SqlServerCe.SqlCeConnection baglanti = new System.Data.SqlServerCe.SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                baglanti.Open();
                komut.Connection = baglanti;
                komut.ExecuteNonQuery();
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                baglanti.Close();
                baglanti.Dispose();
            }
        }
        /// <summary>
        /// Same insert-or-add decision as KontrolEvrakKaydet, but the insert runs here on its own
        /// connection while the update still goes through parametreliSqlCalistir. Arguments are
        /// bound as given, without the null-to-empty replacement, and TARIH keeps its time of day.
        /// In the insert, only SqlCeException is caught; any other exception reaches the caller.
        /// </summary>
        public bool KontrolEvrakKaydetSiparisIcin(string EVRAKSERI, string EVRAKSIRA, string BELGENO, int SATIRNO, string TAKIPNO, string MUSTERIKODU, string ADRESNO, DateTime TARIH, string DEPOKODU, string HEDEFDEPOKODU, string STOKKODU, string PARTIKODU, int LOTNO, string SERINO, double MIKTAR, double TESLIMMIKTAR, string BIRIMKODU, string DOVIZTIPI, double FIYAT, double ISKONTO1, double ISKONTO2, double ISKONTO3, double ISKONTO4, double ISKONTO1TOPLAM, double ISKONTO2TOPLAM, double ISKONTO3TOPLAM, double ISKONTO4TOPLAM, double KDVORANI, double KDVTOPLAMI, double ARATOPLAM, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int KOLINO, string BARKOD, string TERMINALNO, string KULLANICIKODU, int AKTARILDI, string SIPGUID, string SSIPGUID)
        {
            string sorguStr = "";
            // Stays null on the insert path; the final line uses that to choose between the insert
            // flag and running the update.
            System.Data.SqlServerCe.SqlCeCommand guncelleKomut = null;
            // Becomes true only after the insert statement has executed, so a caught
            // SqlCeException leaves it false and the method returns false.
            bool eklendi = false;
            if (KontrolEvrakVarmi(EVRAKSERI, EVRAKSIRA, STOKKODU, PARTIKODU, LOTNO, KOLINO) == false)
            {
                sorguStr = "INSERT INTO KONTROLEVRAKLARIM  (EVRAKSERI,EVRAKSIRA,BELGENO,SATIRNO,TAKIPNO,MUSTERIKODU,ADRESNO,TARIH,DEPOKODU,HEDEFDEPOKODU,STOKKODU,PARTIKODU,LOTNO,SERINO,MIKTAR,TESLIMMIKTAR,BIRIMKODU,DOVIZTIPI,FIYAT,ISKONTO1,ISKONTO2,ISKONTO3,ISKONTO4,ISKONTO1TOPLAM,ISKONTO2TOPLAM,ISKONTO3TOPLAM,ISKONTO4TOPLAM,KDVORANI,KDVTOPLAMI,ARATOPLAM,EVRAKTIPI,GIRISCIKISTIPI,NORMALIADE,KOLINO,BARKOD,TERMINALNO,KULLANICIKODU,AKTARILDI,SIPGUID,SSIPGUID)";
                sorguStr += " VALUES(@EVRAKSERI,@EVRAKSIRA,@BELGENO,@SATIRNO,@TAKIPNO,@MUSTERIKODU,@ADRESNO,@TARIH,@DEPOKODU,@HEDEFDEPOKODU,@STOKKODU,@PARTIKODU,@LOTNO,@SERINO,@MIKTAR,@TESLIMMIKTAR,@BIRIMKODU,";
                sorguStr += "@DOVIZTIPI,@FIYAT,@ISKONTO1,@ISKONTO2,@ISKONTO3,@ISKONTO4,@ISKONTO1TOPLAM,@ISKONTO2TOPLAM,@ISKONTO3TOPLAM,@ISKONTO4TOPLAM,@KDVORANI,@KDVTOPLAMI,@ARATOPLAM,@EVRAKTIPI,@GIRISCIKISTIPI,@NORMALIADE,@KOLINO,@BARKOD,@TERMINALNO,@KULLANICIKODU,@AKTARILDI,@SIPGUID,@SSIPGUID)";

                System.Data.SqlServerCe.SqlCeConnection kbaglanti = new System.Data.SqlServerCe.SqlCeConnection(frmServerGiris.connectionStringCESirket);
                try
                {
                    kbaglanti.Open();
                    System.Data.SqlServerCe.SqlCeCommand Komut = new System.Data.SqlServerCe.SqlCeCommand();
                    Komut.Connection = kbaglanti;
                    Komut.CommandText = sorguStr;
                    Komut.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI);
                    Komut.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA);
                    Komut.Parameters.AddWithValue("@BELGENO", BELGENO);
                    Komut.Parameters.AddWithValue("@SATIRNO", SATIRNO);
                    Komut.Parameters.AddWithValue("@TAKIPNO", TAKIPNO);
                    Komut.Parameters.AddWithValue("@MUSTERIKODU", MUSTERIKODU);
                    Komut.Parameters.AddWithValue("@ADRESNO", ADRESNO);
                    Komut.Parameters.AddWithValue("@TARIH", TARIH);
                    Komut.Parameters.AddWithValue("@DEPOKODU", DEPOKODU);
                    Komut.Parameters.AddWithValue("@HEDEFDEPOKODU", HEDEFDEPOKODU);
                    Komut.Parameters.AddWithValue("@STOKKODU", STOKKODU);
                    Komut.Parameters.AddWithValue("@PARTIKODU", PARTIKODU);
                    Komut.Parameters.AddWithValue("@LOTNO", LOTNO);
                    Komut.Parameters.AddWithValue("@SERINO", SERINO);
                    Komut.Parameters.AddWithValue("@MIKTAR", MIKTAR);
                    Komut.Parameters.AddWithValue("@TESLIMMIKTAR", TESLIMMIKTAR);
                    Komut.Parameters.AddWithValue("@BIRIMKODU", BIRIMKODU);
                    Komut.Parameters.AddWithValue("@DOVIZTIPI", DOVIZTIPI);
                    Komut.Parameters.AddWithValue("@FIYAT", FIYAT);
                    Komut.Parameters.AddWithValue("@ISKONTO1", ISKONTO1);
                    Komut.Parameters.AddWithValue("@ISKONTO2", ISKONTO2);
                    Komut.Parameters.AddWithValue("@ISKONTO3", ISKONTO3);
                    Komut.Parameters.AddWithValue("@ISKONTO4", ISKONTO4);
                    Komut.Parameters.AddWithValue("@ISKONTO1TOPLAM", ISKONTO1TOPLAM);
                    Komut.Parameters.AddWithValue("@ISKONTO2TOPLAM", ISKONTO2TOPLAM);
                    Komut.Parameters.AddWithValue("@ISKONTO3TOPLAM", ISKONTO3TOPLAM);
                    Komut.Parameters.AddWithValue("@ISKONTO4TOPLAM", ISKONTO4TOPLAM);
                    Komut.Parameters.AddWithValue("@KDVORANI", KDVORANI);
                    Komut.Parameters.AddWithValue("@KDVTOPLAMI", KDVTOPLAMI);
                    Komut.Parameters.AddWithValue("@ARATOPLAM", ARATOPLAM);
                    Komut.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI);
                    Komut.Parameters.AddWithValue("@GIRISCIKISTIPI", GIRISCIKISTIPI);
                    Komut.Parameters.AddWithValue("@NORMALIADE", NORMALIADE);
                    Komut.Parameters.AddWithValue("@KOLINO", KOLINO);
                    Komut.Parameters.AddWithValue("@BARKOD", BARKOD);
                    Komut.Parameters.AddWithValue("@TERMINALNO", TERMINALNO);
                    Komut.Parameters.AddWithValue("@KULLANICIKODU", KULLANICIKODU);
                    Komut.Parameters.AddWithValue("@AKTARILDI", AKTARILDI);
                    Komut.Parameters.AddWithValue("@SIPGUID", SIPGUID);
                    Komut.Parameters.AddWithValue("@SSIPGUID", SSIPGUID);
                    Komut.ExecuteNonQuery();
                    // Set after ExecuteNonQuery returns and before closing, so success is recorded
                    // even if closing afterwards throws.
                    eklendi = true;

                    kbaglanti.Close();
                    kbaglanti.Dispose();
                }
                catch (System.Data.SqlServerCe.SqlCeException)
                {
                    // A SqlCeException during open or insert ends up here with eklendi still
                    // false; the connection is closed and disposed on this path as well.
                    kbaglanti.Close();
                    kbaglanti.Dispose();
                }
            }
            else
            {
                sorguStr = "UPDATE KONTROLEVRAKLARIM  SET MIKTAR=MIKTAR+@MIKTAR WHERE STOKKODU=@STOKKODU AND PARTIKODU=@PARTIKODU AND LOTNO=@LOTNO AND EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND KOLINO=@KOLINO";
                // Created with text only; its connection is supplied later by
                // parametreliSqlCalistir.
                guncelleKomut = new System.Data.SqlServerCe.SqlCeCommand(sorguStr);
                MiktarGuncelleParametreleri(guncelleKomut, MIKTAR, STOKKODU, PARTIKODU, LOTNO, EVRAKSERI, EVRAKSIRA, KOLINO);
            }

            // Only the update path builds a command here. When guncelleKomut is null, the result
            // is whether the insert above ran.
            bool sonuc = guncelleKomut == null ? eklendi : parametreliSqlCalistir(guncelleKomut);


            return sonuc;
        }
        /// <summary>
        /// Searches CARI_HESAPLAR by optional partial account code and partial title, sorted by
        /// title, and returns a DataSet whose table is named CARI_HESAPLAR_ARAMA. An empty string
        /// skips its filter, so two empty strings return every account. On any exception the
        /// DataSet is returned as it stands, normally without that table.
        /// </summary>
        public DataSet CariAramasiYap(string CariKodu,string Unvan)
        {
            System.Data.SqlServerCe.SqlCeConnection cnn = new System.Data.SqlServerCe.SqlCeConnection(frmServerGiris.connectionStringCESirket);
            DataSet dT = new DataSet();
            try
            {
                    cnn.Open();
                    string ilaveSql = "";
                    // A null argument is not equal to "", so the filter is still added and the
                    // pattern becomes "%%", which matches every non-NULL code.
                    if (CariKodu != "")
                    {
                        ilaveSql = ilaveSql + " AND C.cari_kod LIKE @CariKodu";
                    }

                    if (Unvan != "")
                    {
                        ilaveSql = ilaveSql + " AND C.cari_unvan1 LIKE  @Unvan";
                    }
                    // WHERE 1=1 lets each optional condition be appended with a leading AND
                    // whether or not the other was added.
                    string selectCommand = "SELECT  * FROM CARI_HESAPLAR C WHERE 1=1 " + ilaveSql + " ORDER BY C.cari_unvan1 ASC";
                    System.Data.SqlServerCe.SqlCeDataAdapter MyDA = new System.Data.SqlServerCe.SqlCeDataAdapter(selectCommand, cnn);
                    // Parameters are added under the same conditions that added their
                    // placeholders; changing one test without the other leaves a placeholder
                    // without a value or a value without a placeholder.
                    if (CariKodu != "")
                    {
                        // The value is wrapped in % on both sides so it matches anywhere in the
                        // column, e.g. "120" matches a code containing "120" in the middle.
                        MyDA.SelectCommand.Parameters.AddWithValue("@CariKodu", "%" + CariKodu + "%");
                    }
                    if (Unvan != "")
                    {
                        MyDA.SelectCommand.Parameters.AddWithValue("@Unvan", "%" + Unvan + "%");
                    }
                    MyDA.Fill(dT, "CARI_HESAPLAR_ARAMA");
                    cnn.Close();

            }
            catch (System.Exception)
            {
                cnn.Close();
            }

            return dT;
        }
        /// <summary>
        /// Returns every CARI_HESAP_ADRESLERI row of one account, sorted by adr_adres_no, in a
        /// table named CARI_HESAP_ADRESLERI_ARAMA. A null code is searched as "". On any exception
        /// the DataSet is returned as it stands, normally without that table.
        /// </summary>
        public DataSet CariHesapAdresleri(string CariKodu)
        {
            System.Data.SqlServerCe.SqlCeConnection cnn = new System.Data.SqlServerCe.SqlCeConnection(frmServerGiris.connectionStringCESirket);
            DataSet dT = new DataSet();
            try
            {
                    cnn.Open();
                    string selectCommand = "SELECT  * FROM CARI_HESAP_ADRESLERI WHERE adr_cari_kod=@CariKodu ORDER BY adr_adres_no ASC";
                    System.Data.SqlServerCe.SqlCeDataAdapter MyDA = new System.Data.SqlServerCe.SqlCeDataAdapter(selectCommand, cnn);
                    MyDA.SelectCommand.Parameters.AddWithValue("@CariKodu", CariKodu ?? "");
                    MyDA.Fill(dT, "CARI_HESAP_ADRESLERI_ARAMA");
                    cnn.Close();

            }
            catch (System.Exception)
            {
                cnn.Close();
            }

            return dT;
        }
        /// <summary>
        /// Returns the next counting-document sequence for a depot: the highest EVRAKSIRA in SAYIM
        /// for that DEPOKODU plus one. Example: a highest value of 41 gives 42; no rows makes MAX
        /// return NULL, read as "", so the result is 0 + 1 = 1. A SqlCeException also gives 1.
        /// Other exceptions, such as a stored value that Int32.Parse cannot read, are not caught
        /// and reach the caller.
        /// </summary>
        public int SonSayimEvrakNoDepoNumarasinaGore(int depoNo)
        {
            int sonuc = 0;
            ws.Url = frmServerGiris.webServiceUrlOffline;
            sonuc = 0;
            System.Data.SqlServerCe.SqlCeConnection connection = new System.Data.SqlServerCe.SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                connection.Open();
                string selectString = "SELECT MAX(EVRAKSIRA) as SONUC FROM SAYIM WHERE DEPOKODU=@DEPOKODU";

                System.Data.SqlServerCe.SqlCeCommand command = new System.Data.SqlServerCe.SqlCeCommand(selectString, connection);
                // The depot number is compared as its decimal text, e.g. 3 is matched against
                // DEPOKODU '3'.
                command.Parameters.AddWithValue("@DEPOKODU", depoNo.ToString());
                System.Data.SqlServerCe.SqlCeDataReader reader = command.ExecuteReader();

                if (reader.Read())
                {
                    // MAX over no rows still returns one row holding NULL, whose text is empty;
                    // this check keeps Int32.Parse from seeing "".
                    if (reader["SONUC"].ToString() != "")
                    {
                        sonuc = Int32.Parse(reader["SONUC"].ToString());
                    }
                    else
                    {
                        sonuc = 0;
                    }
                  

                }
                reader.Close();
                connection.Close();
                connection.Close();

            }
            catch (System.Data.SqlServerCe.SqlCeException )
            {
                sonuc = 0;
                connection.Close();
            }
            // The increment is applied on every path, including after a caught error.
            return sonuc + 1;
        }
        /// <summary>
        /// Returns the highest EVRAKSIRA stored in EVRAKLARIM for one series and document type,
        /// without adding one, unlike the depot counting lookup above. No rows gives 0, and a
        /// SqlCeException also gives 0. A value that Int32.Parse cannot read raises an exception
        /// that is not caught here. Example: stored sequences 5, 9 and 12 for the series and type
        /// give 12.
        /// </summary>
        public int SonStokHarEvrakNo(string evrakSeri,string miroliaEvrakTipi)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            int sonuc = 0;
            System.Data.SqlServerCe.SqlCeConnection connection = new System.Data.SqlServerCe.SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                connection.Open();
                string selectString = "SELECT MAX(EVRAKSIRA) as SONUC FROM EVRAKLARIM WHERE EVRAKSERI=@EVRAKSERI AND EVRAKTIPI=@EVRAKTIPI";

                System.Data.SqlServerCe.SqlCeCommand command = new System.Data.SqlServerCe.SqlCeCommand(selectString, connection);
                command.Parameters.AddWithValue("@EVRAKSERI", evrakSeri ?? "");
                command.Parameters.AddWithValue("@EVRAKTIPI", miroliaEvrakTipi ?? "");
                System.Data.SqlServerCe.SqlCeDataReader reader = command.ExecuteReader();

                if (reader.Read())
                {
                    // Same empty-text guard as in the depot lookup: MAX over no rows yields a
                    // single NULL that reads as "".
                    if (reader["SONUC"].ToString() != "")
                    {
                        sonuc = Int32.Parse(reader["SONUC"].ToString());
                    }
                    else
                    {
                        sonuc = 0;
                    }


                }
                reader.Close();
                connection.Close();
                connection.Close();

            }
            catch (System.Data.SqlServerCe.SqlCeException )
            {
                sonuc = 0;
                connection.Close();
            }
            return sonuc;
        }
        
       
    }
}
