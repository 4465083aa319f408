/*
 * Holds one label-detail record in private fields, each with a get/set pair. The kolon_* statics
 * carry the table and column names as text. Kaydet opens its own connection from
 * frmServerGiris.connString and inserts the values of the record passed to it, not those of the
 * instance it is called on, and it returns whether a row was written.
 */
using System;
using System.Data.SqlClient;

namespace WS
{
    /// <summary>
    /// One record of the MBTETIKETLERDETAY table (the label lines that frmTerminalMarketEtiketBasimi
    /// collects before they are merged into MBTETIKETLER). Same get/set-per-column style as
    /// WS.ElTerminali.MBTETIKETLER; Kaydet inserts the record.
    /// </summary>
    public class MBTETIKETLERDETAY    //ETIKET DETAY
    {
        /// <summary>
        /// Kaydet writes its table and column names literally, so changing these strings does not
        /// change the insert.
        /// </summary>
        public static string kolon_TABLOADI = "MBTETIKETLERDETAY";

        public static string kolon_ID = "ID";
        public static string kolon_EVRAKSERI = "EVRAKSERI";
        public static string kolon_EVRAKSIRA = "EVRAKSIRA";
        public static string kolon_TERMINALNO = "TERMINALNO";
        public static string kolon_KULLANICIADI = "KULLANICIADI";
        public static string kolon_DEPONO = "DEPONO";
        public static string kolon_YAZICIADI = "YAZICIADI";
        public static string kolon_SABLONADI = "SABLONADI";
        public static string kolon_OKUTULANBARKOD = "OKUTULANBARKOD";
        public static string kolon_ETIKETMIKTARI = "ETIKETMIKTARI";
        public static string kolon_COKLU = "COKLU";
        public static string kolon_AKTIF = "AKTIF";
        public static string kolon_STOKKODU = "STOKKODU";

        /// <summary>
        /// ID is not part of the insert and is not filled in by Kaydet, so it stays 0 on a new
        /// record unless set by hand.
        /// </summary>
        int ID;
        string EVRAKSERI;
        /// <summary>
        /// Unset int fields are inserted as 0, while unset string fields are null and go in as
        /// NULL.
        /// </summary>
        int EVRAKSIRA;
        int TERMINALNO;
        string KULLANICIADI;
        int DEPONO;
        string YAZICIADI;
        string SABLONADI;
        string OKUTULANBARKOD;
        int ETIKETMIKTARI;
        int COKLU;
        int AKTIF;
        string STOKKODU;

        public int getID() { return this.ID; }
        public void setID(int ID) { this.ID = ID; }

        public string getEVRAKSERI() { return this.EVRAKSERI; }
        public void setEVRAKSERI(string EVRAKSERI) { this.EVRAKSERI = EVRAKSERI; }

        public int getEVRAKSIRA() { return this.EVRAKSIRA; }
        public void setEVRAKSIRA(int EVRAKSIRA) { this.EVRAKSIRA = EVRAKSIRA; }

        public int getTERMINALNO() { return this.TERMINALNO; }
        public void setTERMINALNO(int TERMINALNO) { this.TERMINALNO = TERMINALNO; }

        public string getKULLANICIADI() { return this.KULLANICIADI; }
        public void setKULLANICIADI(string KULLANICIADI) { this.KULLANICIADI = KULLANICIADI; }

        public int getDEPONO() { return this.DEPONO; }
        public void setDEPONO(int DEPONO) { this.DEPONO = DEPONO; }

        public string getYAZICIADI() { return this.YAZICIADI; }
        public void setYAZICIADI(string YAZICIADI) { this.YAZICIADI = YAZICIADI; }

        public string getSABLONADI() { return this.SABLONADI; }
        public void setSABLONADI(string SABLONADI) { this.SABLONADI = SABLONADI; }

        public string getOKUTULANBARKOD() { return this.OKUTULANBARKOD; }
        public void setOKUTULANBARKOD(string OKUTULANBARKOD) { this.OKUTULANBARKOD = OKUTULANBARKOD; }

        public int getETIKETMIKTARI() { return this.ETIKETMIKTARI; }
        public void setETIKETMIKTARI(int ETIKETMIKTARI) { this.ETIKETMIKTARI = ETIKETMIKTARI; }

        public int getCOKLU() { return this.COKLU; }
        public void setCOKLU(int COKLU) { this.COKLU = COKLU; }

        public int getAKTIF() { return this.AKTIF; }
        public void setAKTIF(int AKTIF) { this.AKTIF = AKTIF; }

        public string getSTOKKODU() { return this.STOKKODU; }
        public void setSTOKKODU(string STOKKODU) { this.STOKKODU = STOKKODU; }

        /// <summary>
        /// Inserts the given record into MBTETIKETLERDETAY (ID is the identity column) and
        /// reports whether the row was written. Any error gives false.
        /// </summary>
        public bool Kaydet(MBTETIKETLERDETAY kayit)
        {
            bool sonuc = false;
            // Created before the try so the catch block can close it too.
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                string sql = "INSERT INTO MBTETIKETLERDETAY (EVRAKSERI,EVRAKSIRA,TERMINALNO,KULLANICIADI,DEPONO,YAZICIADI,SABLONADI,OKUTULANBARKOD,ETIKETMIKTARI,COKLU,AKTIF,STOKKODU) " +
                             "VALUES (@EVRAKSERI,@EVRAKSIRA,@TERMINALNO,@KULLANICIADI,@DEPONO,@YAZICIADI,@SABLONADI,@OKUTULANBARKOD,@ETIKETMIKTARI,@COKLU,@AKTIF,@STOKKODU)";
                SqlCommand cmd = new SqlCommand(sql, conn);
                // A null value would leave the parameter without a value and the command would
                // fail, so null strings are sent as DBNull.Value, which stores NULL.
                cmd.Parameters.AddWithValue("@EVRAKSERI", (object)kayit.getEVRAKSERI() ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@EVRAKSIRA", kayit.getEVRAKSIRA());
                cmd.Parameters.AddWithValue("@TERMINALNO", kayit.getTERMINALNO());
                cmd.Parameters.AddWithValue("@KULLANICIADI", (object)kayit.getKULLANICIADI() ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@DEPONO", kayit.getDEPONO());
                cmd.Parameters.AddWithValue("@YAZICIADI", (object)kayit.getYAZICIADI() ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@SABLONADI", (object)kayit.getSABLONADI() ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@OKUTULANBARKOD", (object)kayit.getOKUTULANBARKOD() ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ETIKETMIKTARI", kayit.getETIKETMIKTARI());
                cmd.Parameters.AddWithValue("@COKLU", kayit.getCOKLU());
                cmd.Parameters.AddWithValue("@AKTIF", kayit.getAKTIF());
                cmd.Parameters.AddWithValue("@STOKKODU", (object)kayit.getSTOKKODU() ?? DBNull.Value);
                // Example: one row inserted gives 1, so the result is true; 0 rows would give
                // false.
                sonuc = cmd.ExecuteNonQuery() > 0;
                conn.Close();
            }
            catch
            {
                // Close is allowed on a connection that never opened, so a failure in Open also
                // ends here and the method returns false.
                conn.Close();
                sonuc = false;
            }
            return sonuc;
        }
    }
}
