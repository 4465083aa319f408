/*
 * Loads the logged-in user's permission rows from the web service and spreads them into static int
 * flags, one per module code. It also copies the user's default depot, shelf and printer settings
 * onto static fields of frmTerminalGiris. KullaniciYetkileriniYukle reads
 * frmTerminalGiris.WebServisUrl and kullaniciAdi, so both must be set before it runs. Each row's
 * MODULKODU picks the flag to set, and its IZIN value is parsed into that flag; other code then
 * reads the flags directly. Nothing is reset before loading, so a flag whose module has no row
 * keeps its earlier value.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace WS
{
    /// <summary>
    /// Every field is static, so a value set by one load is seen by all forms until a later load
    /// changes it.
    /// </summary>
    public static class Terminal_KullaniciYetkileri
    {
        /// <summary>
        /// Set from the row whose module code is SUPERVISOR. Besides any use elsewhere, it gates
        /// the login-name rewrite at the end of KullaniciYetkileriniYukle.
        /// </summary>
        public static int SUPERVISOR = 0;
        public static string KULLANICI_ADI = "";
        /// <summary>
        /// Like the flags below, this holds the parsed IZIN value of the row whose module code
        /// equals the field name. It stays 0 when no such row has arrived since start-up.
        /// </summary>
        public static int STOK_KARTI=0;
        public static int PARTI_LOT_KARTI = 0;
        public static int PARTI_LOT_KARTI_SILME = 0;
        public static int PARTI_LOT_KARTI_DUZENLEME = 0;
        public static int MAL_KABUL = 0;
        public static int PLANLI_MAL_KABUL = 0;
        public static int SICAK_SATIS_MAL_KABUL = 0;
        public static int SEVKIYAT = 0;
        public static int PLANLI_SEVKIYAT = 0;
        public static int DINAMIK_DEPO_DUZELTME = 0;
        public static int DEPOLAR_ARASI_SIPARIS = 0;
        public static int DEPOLAR_ARASI_SEVKIYAT = 0;
        public static int DEPOLAR_ARASI_SEVKIYAT_IADE = 0;
        public static int DEPO_CIKIS_FISI = 0;
        public static int DEPO_GIRIS_FISI = 0;
        public static int PROFORMA_SIPARIS = 0;
        public static int REYON_SIPARIS = 0;
        public static int SAYIM = 0;
        public static int ETIKET_YAZDIRMA = 0;
        public static int SEVKIYAT_ETIKETI_YAZDIRMA = 0;
        public static int SIPARIS_YAZDIRMA = 0;
        public static int IRSALIYE_YAZDIRMA = 0;
        public static int DAT_YAZDIRMA = 0;
        public static int FATURA_YAZDIRMA = 0;
        public static int ESKI_EVRAKLARI_DEGISTIRME = 0;
        public static int ESKI_EVRAKLARI_SILME = 0;
        public static int FIYAT_GOR = 0;
        public static int DIGER_DEPO_FIYAT_GOR = 0;
        public static int DIGER_DEPO_STOK_GOR = 0;
        public static int DEPOLAR_ARASI_NAKLIYE_KONTROLLU = 0;
        public static int DEPOLAR_ARASI_NAKLIYE_KONTROLSUZ = 0;
        public static int DEPOLAR_ARASI_NAKLIYE_KONTROLSUZ_IADE = 0;
        public static int DEPOLAR_ARASI_NAKLIYE_KABUL = 0;
        public static int AYARLAR = 0;
        /// <summary>
        /// Each ETICARET_ flag is matched by its own full module code, not by the shared prefix.
        /// </summary>
        public static int ETICARET_SIPARIS_HAZIRLAMA = 0;
        public static int ETICARET_DEPO_SAYIM = 0;
        public static int ETICARET_YERDEGISTIRME = 0;
        public static int ETICARET_IADE_KABUL_PERAKENDE = 0;
        public static int ETICARET_IADE_KABUL_TOPTAN = 0;
        public static int ETICARET_IADE_CIKIS_PERAKENDE = 0;
        public static int ETICARET_IADE_CIKIS_TOPTAN = 0;
        public static int ETICARET_DEPOSEVK = 0;
        public static int ETICARET_HIZLISAYIM = 0;
        public static int ETICARET_GELENNAKLIYE = 0;
        public static int ETICARET_MALKABUL = 0;
        public static int SON5_ALIS_FIYATI_GORME = 0;
        public static int STOKVIRMAN = 0;
        public static int UNIQUEETIKET = 0;
        public static int EVRAK_KILITLEME = 0;
        public static int MILLILESTIRME = 0;
        public static int FASON_GIRIS_FISI = 0;
        public static int FASON_CIKIS_FISI = 0;
        public static int PARTILOT_KISITLAMA = 0;
        public static int EVRAK_DETAY = 0;
        public static int BAKIM_TALEP = 0;
        public static int BAKIM_TALEP_TUMDEPOLAR = 0;
        public static int BAKIM_TALEP_YENI = 0;
        public static int BAKIM_TALEP_YENI_TUKETICI = 0;
        public static int TOPTAN_SATIS_FATURASI = 0;
        public static int PERAKENDE_SATIS_FATURASI = 0;
        public static int TAHSILAT = 0;
        public static int RECETE_VIRMAN = 0;
        public static int STOK_REZERVASYON = 0;
        public static int PALET_TANIMLAMA = 0;
        public static int STOK_REZERVASYON_GUNCELLEME = 0;
        public static int PALET_TANIMLAMA_GUNCELLEME = 0;
        public static int TOPTAN_SATIS_IADE_CIKIS = 0;
        public static int TOPTAN_ALIS_IADE_GIRIS = 0;
        /// <summary>
        /// Fetches the rows in one web-service call, then walks them once. For each live row it
        /// overwrites the defaults on frmTerminalGiris and sets at most one flag. Exceptions from
        /// the call or from parsing are not caught here; only the printer columns have a fallback.
        /// </summary>
        public static void KullaniciYetkileriniYukle()
        {
            // A new proxy is built on every call and pointed at the URL chosen at login.
            WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
            ws.Url = frmTerminalGiris.WebServisUrl;
            DataSet dsKullaniciYetkileriBilgileri = new DataSet();
            // The empty DataSet created above is replaced by whatever the service returns for the
            // current login name.
            dsKullaniciYetkileriBilgileri = ws.KullaniciYetkileriniYukle(frmTerminalGiris.kullaniciAdi);
            // Looking up a table by name gives null when the returned set has no table called
            // MBTYETKILER; the next check handles that case.
            DataTable dt = dsKullaniciYetkileriBilgileri.Tables["MBTYETKILER"];

            // With no permission table, the method leaves every flag and default as it was.
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                // Rows marked Deleted are skipped, since reading a column of a deleted row throws
                // DeletedRowInaccessibleException.
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Defaults are written on every row, not once, so the last live row decides
                    // them. A DEPONO that is empty or not an integer makes Int32.Parse throw
                    // FormatException. That stops the whole load, leaving the earlier rows
                    // applied.
                    frmTerminalGiris.kullaniciVarsayilanDepoNo = Int32.Parse(dr["DEPONO"].ToString());
                    frmTerminalGiris.kullaniciVarsayilanReyonNo = dr["REYONKODU"].ToString();
                    // Reading a column the table lacks throws ArgumentException. The catch then
                    // clears both printer names, even if the first one had already been read.
                    try
                    {
                        frmTerminalGiris.kullaniciVarsayilanEtiketYazici = dr["VARSAYILANETIKETYAZICISI"].ToString();
                        frmTerminalGiris.kullaniciVarsayilanEvrakYazici = dr["VARSAYILANEVRAKYAZICISI"].ToString();
                    }
                    catch
                    {
                        frmTerminalGiris.kullaniciVarsayilanEtiketYazici = "";
                        frmTerminalGiris.kullaniciVarsayilanEvrakYazici = "";
                    }
                    // Only the row's code is upper-cased; the constants compared against are
                    // already upper case. A code matching no branch is ignored. Example: rows
                    // (SAYIM, IZIN 1, DEPONO 3) then (FIYAT_GOR, IZIN 0, DEPONO 5) give SAYIM = 1,
                    // FIYAT_GOR = 0 and default depot 5.
                    if (dr["MODULKODU"].ToString().ToUpper() == "SUPERVISOR")
                    {
                        // IZIN is parsed with the same strict Int32.Parse as DEPONO. If two rows
                        // carry the same code, the later row's value wins.
                        SUPERVISOR = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "STOK_KARTI")
                    {
                        STOK_KARTI = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "PARTI_LOT_KARTI")
                    {
                        // Comparison is by whole string, so a PARTI_LOT_KARTI row never sets
                        // PARTI_LOT_KARTI_SILME or PARTI_LOT_KARTI_DUZENLEME, which have their own
                        // branches.
                        PARTI_LOT_KARTI = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "PARTI_LOT_KARTI_SILME")
                    {
                        PARTI_LOT_KARTI_SILME = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "PARTI_LOT_KARTI_DUZENLEME")
                    {
                        PARTI_LOT_KARTI_DUZENLEME = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "MAL_KABUL")
                    {
                        MAL_KABUL = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "PLANLI_MAL_KABUL")
                    {
                        PLANLI_MAL_KABUL = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "SICAK_SATIS_MAL_KABUL")
                    {
                        SICAK_SATIS_MAL_KABUL = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "SEVKIYAT")
                    {
                        SEVKIYAT = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "PLANLI_SEVKIYAT")
                    {
                        PLANLI_SEVKIYAT = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "DINAMIK_DEPO_DUZELTME")
                    {
                        DINAMIK_DEPO_DUZELTME = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "DEPOLAR_ARASI_SIPARIS")
                    {
                        DEPOLAR_ARASI_SIPARIS = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "DEPOLAR_ARASI_SEVKIYAT")
                    {
                        DEPOLAR_ARASI_SEVKIYAT = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "DEPO_CIKIS_FISI")
                    {
                        DEPO_CIKIS_FISI = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "DEPO_GIRIS_FISI")
                    {
                        DEPO_GIRIS_FISI = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "PROFORMA_SIPARIS")
                    {
                        PROFORMA_SIPARIS = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "REYON_SIPARIS")
                    {
                        REYON_SIPARIS = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "SAYIM")
                    {
                        SAYIM = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "ETIKET_YAZDIRMA")
                    {
                        ETIKET_YAZDIRMA = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "SEVKIYAT_ETIKETI_YAZDIRMA")
                    {
                        SEVKIYAT_ETIKETI_YAZDIRMA = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "SIPARIS_YAZDIRMA")
                    {
                        SIPARIS_YAZDIRMA = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "IRSALIYE_YAZDIRMA")
                    {
                        IRSALIYE_YAZDIRMA = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "DAT_YAZDIRMA")
                    {
                        DAT_YAZDIRMA = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "FATURA_YAZDIRMA")
                    {
                        FATURA_YAZDIRMA = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "ESKI_EVRAKLARI_DEGISTIRME")
                    {
                        ESKI_EVRAKLARI_DEGISTIRME = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "ESKI_EVRAKLARI_SILME")
                    {
                        ESKI_EVRAKLARI_SILME = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "FIYAT_GOR")
                    {
                        FIYAT_GOR = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "DIGER_DEPO_FIYAT_GOR")
                    {
                        DIGER_DEPO_FIYAT_GOR = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "DIGER_DEPO_STOK_GOR")
                    {
                        DIGER_DEPO_STOK_GOR = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "DEPOLAR_ARASI_NAKLIYE_KONTROLLU")
                    {
                        // Each transfer variant reads only its own row, so a row for the
                        // controlled code leaves the uncontrolled and acceptance flags at their
                        // earlier values.
                        DEPOLAR_ARASI_NAKLIYE_KONTROLLU = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "DEPOLAR_ARASI_NAKLIYE_KONTROLSUZ")
                    {
                        DEPOLAR_ARASI_NAKLIYE_KONTROLSUZ = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "DEPOLAR_ARASI_NAKLIYE_KABUL")
                    {
                        DEPOLAR_ARASI_NAKLIYE_KABUL = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "AYARLAR")
                    {
                        AYARLAR = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_SIPARIS_HAZIRLAMA")
                    {
                        ETICARET_SIPARIS_HAZIRLAMA = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_DEPO_SAYIM")
                    {
                        ETICARET_DEPO_SAYIM = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_YERDEGISTIRME")
                    {
                        ETICARET_YERDEGISTIRME = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_IADE_KABUL_PERAKENDE")
                    {
                        ETICARET_IADE_KABUL_PERAKENDE = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_IADE_KABUL_TOPTAN")
                    {
                        ETICARET_IADE_KABUL_TOPTAN = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_IADE_CIKIS_PERAKENDE")
                    {
                        ETICARET_IADE_CIKIS_PERAKENDE = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_IADE_CIKIS_TOPTAN")
                    {
                        ETICARET_IADE_CIKIS_TOPTAN = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_DEPOSEVK")
                    {
                        ETICARET_DEPOSEVK = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_HIZLISAYIM")
                    {
                        ETICARET_HIZLISAYIM = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_GELENNAKLIYE")
                    {
                        ETICARET_GELENNAKLIYE = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_MALKABUL")
                    {
                        ETICARET_MALKABUL = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "SON5_ALIS_FIYATI_GORME")
                    {
                        SON5_ALIS_FIYATI_GORME = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "STOKVIRMAN")
                    {
                        STOKVIRMAN = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "UNIQUEETIKET")
                    {
                        UNIQUEETIKET = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "EVRAK_KILITLEME")
                    {
                        EVRAK_KILITLEME = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "MILLILESTIRME")
                    {
                        MILLILESTIRME = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "FASON_GIRIS_FISI")
                    {
                        FASON_GIRIS_FISI = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "FASON_CIKIS_FISI")
                    {
                        FASON_CIKIS_FISI = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "PARTILOT_KISITLAMA")
                    {
                        PARTILOT_KISITLAMA = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "EVRAK_DETAY")
                    {
                        EVRAK_DETAY = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "BAKIM_TALEP")
                    {
                        // The four maintenance-request codes map to four independent flags;
                        // holding BAKIM_TALEP does not set the other three.
                        BAKIM_TALEP = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "BAKIM_TALEP_TUMDEPOLAR")
                    {
                        BAKIM_TALEP_TUMDEPOLAR = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "BAKIM_TALEP_YENI")
                    {
                        BAKIM_TALEP_YENI = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "BAKIM_TALEP_YENI_TUKETICI")
                    {
                        BAKIM_TALEP_YENI_TUKETICI = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "TOPTAN_SATIS_FATURASI")
                    {
                        TOPTAN_SATIS_FATURASI = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "PERAKENDE_SATIS_FATURASI")
                    {
                        PERAKENDE_SATIS_FATURASI = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "TAHSILAT")
                    {
                        TAHSILAT = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "RECETE_VIRMAN")
                    {
                        RECETE_VIRMAN = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "STOK_REZERVASYON")
                    {
                        STOK_REZERVASYON = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "PALET_TANIMLAMA")
                    {
                        PALET_TANIMLAMA = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "STOK_REZERVASYON_GUNCELLEME")
                    {
                        STOK_REZERVASYON_GUNCELLEME = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "PALET_TANIMLAMA_GUNCELLEME")
                    {
                        PALET_TANIMLAMA_GUNCELLEME = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "TOPTAN_ALIS_IADE_GIRIS")
                    {
                        // Here TOPTAN_ALIS_IADE_GIRIS is tested before TOPTAN_SATIS_IADE_CIKIS,
                        // the reverse of the field order. Since each row matches at most one code,
                        // the order has no effect.
                        TOPTAN_ALIS_IADE_GIRIS = Int32.Parse(dr["IZIN"].ToString());
                    }
                    else if (dr["MODULKODU"].ToString().ToUpper() == "TOPTAN_SATIS_IADE_CIKIS")
                    {
                        TOPTAN_SATIS_IADE_CIKIS = Int32.Parse(dr["IZIN"].ToString());
                    }
                }
            }
            // Runs once after all rows. It applies only when SUPERVISOR is 1 and the login name is
            // "1" or the other listed name.
            if (SUPERVISOR == 1 && (frmTerminalGiris.kullaniciAdi == "1" ||frmTerminalGiris.kullaniciAdi == "mirolia"))
            {
                // The login name becomes "1", and the default depot and shelf become 0 and "0",
                // replacing the values taken from the rows. The printer names keep their row
                // values.
                frmTerminalGiris.kullaniciAdi = "1";
                frmTerminalGiris.kullaniciVarsayilanDepoNo = 0;
                frmTerminalGiris.kullaniciVarsayilanReyonNo = "0";
                // SUPERVISOR is already 1 here, so this assignment leaves it unchanged.
                SUPERVISOR = 1;
            }
        }
    }
}
