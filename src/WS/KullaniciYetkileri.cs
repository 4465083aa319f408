/*
 * Loads the server user's permission flags and profile straight from SQL Server with parameterised
 * queries. It needs frmServerGiris.connString and kullaniciAdi set first; callers then read the
 * static int fields. Any flag not granted stays 0. On a SqlException, flags read before the error
 * keep their values and the rest stay 0.
 */
using System;
using System.Data.SqlClient;

namespace WS
{
    /// <summary>
    /// The server program's permission flags (1 = allowed) for frmServerGiris.kullaniciAdi, read
    /// straight from MBTYETKILER. Terminal_KullaniciYetkileri is the terminal's twin, which reads
    /// the same rows through the web service.
    /// </summary>
    public static class KullaniciYetkileri
    {
        /// <summary>
        /// Each flag holds the IZIN value exactly as stored, so a value other than 0 or 1 is kept
        /// as is.
        /// </summary>
        public static int SUPERVISOR = 0;
        public static int ETIKET_YAZDIRMA = 0;
        public static int ETIKET_ALBA = 0;
        public static int SEVKIYAT = 0;
        public static int SEVKIYAT_ETIKETI_YAZDIRMA = 0;
        public static int PARTI_LOT_KARTI = 0;
        public static int PARTI_LOT_KARTI_SILME = 0;
        public static int PARTI_LOT_KARTI_DUZENLEME = 0;
        public static int ADRES_RAPOR = 0;
        public static int SKT_RAPOR = 0;

        /// <summary>
        /// Clears the flags, then sets each from the user's MBTYETKILER rows (MODULKODU → IZIN).
        /// The user's default depot and terminal number come from MBTKULLANICILAR.
        /// </summary>
        public static void KullaniciYetkileriniYukle()
        {
            // The reset comes first so that a previous user's flags do not carry over for modules
            // the new user has no row for.
            SUPERVISOR = 0; ETIKET_YAZDIRMA = 0; ETIKET_ALBA = 0; SEVKIYAT = 0; SEVKIYAT_ETIKETI_YAZDIRMA = 0;
            PARTI_LOT_KARTI = 0; PARTI_LOT_KARTI_SILME = 0; PARTI_LOT_KARTI_DUZENLEME = 0; ADRES_RAPOR = 0; SKT_RAPOR = 0;

            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmdKullanici = new SqlCommand("SELECT DEPONO,TERMINALNO FROM MBTKULLANICILAR WHERE KULLANICIADI=@kullaniciAdi", conn);
                // A null user name is sent as an empty string rather than as a null parameter.
                cmdKullanici.Parameters.AddWithValue("@kullaniciAdi", frmServerGiris.kullaniciAdi ?? "");
                SqlDataReader drKullanici = cmdKullanici.ExecuteReader();
                if (drKullanici.Read())
                {
                    int depoNo;
                    // An empty, NULL or non-numeric DEPONO leaves the previous default depot
                    // unchanged; TERMINALNO is taken as text, with NULL becoming an empty string.
                    if (int.TryParse(drKullanici["DEPONO"].ToString(), out depoNo))
                        frmServerGiris.kullaniciVarsayilanDepoNo = depoNo;
                    frmServerGiris.terminalNo = drKullanici["TERMINALNO"].ToString();
                }
                // The first reader must be closed before the second command runs, because the
                // connection allows only one open reader at a time.
                drKullanici.Close();

                SqlCommand cmd = new SqlCommand("SELECT MODULKODU,IZIN FROM MBTYETKILER WHERE KULLANICIADI=@kullaniciAdi", conn);
                cmd.Parameters.AddWithValue("@kullaniciAdi", frmServerGiris.kullaniciAdi ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    int izin;
                    // A NULL or non-numeric IZIN counts as 0.
                    if (!int.TryParse(dr["IZIN"].ToString(), out izin))
                        izin = 0;
                    // Codes compare in upper case, so a row for etiket_yazdirma sets
                    // ETIKET_YAZDIRMA. Unknown codes are ignored, and when a code appears twice
                    // the last row read wins.
                    switch (dr["MODULKODU"].ToString().ToUpper())
                    {
                        case "SUPERVISOR": SUPERVISOR = izin; break;
                        case "ETIKET_YAZDIRMA": ETIKET_YAZDIRMA = izin; break;
                        case "ETIKET_ALBA": ETIKET_ALBA = izin; break;
                        case "SEVKIYAT": SEVKIYAT = izin; break;
                        case "SEVKIYAT_ETIKETI_YAZDIRMA": SEVKIYAT_ETIKETI_YAZDIRMA = izin; break;
                        case "PARTI_LOT_KARTI": PARTI_LOT_KARTI = izin; break;
                        case "PARTI_LOT_KARTI_SILME": PARTI_LOT_KARTI_SILME = izin; break;
                        case "PARTI_LOT_KARTI_DUZENLEME": PARTI_LOT_KARTI_DUZENLEME = izin; break;
                        case "ADRES_RAPOR": ADRES_RAPOR = izin; break;
                        case "SKT_RAPOR": SKT_RAPOR = izin; break;
                    }
                }
                dr.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                // Only SqlException is caught; the method closes the connection and returns
                // without reporting the error.
                conn.Close();
            }
        }
    }
}
