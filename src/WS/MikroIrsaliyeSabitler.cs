/*
 * Holds one process-wide set of values for a single waybill line and its document header, kept in
 * static fields behind static properties so code can set them in one place and read them back
 * elsewhere without passing an object. Each property is a plain get/set over a private static
 * field, with no checks. The two reset methods put a chosen subset of these values back to empty,
 * zero or a fixed date, and give satirID a new GUID. degerleriSifirla also clears the header
 * fields, while degerleriSifirlaGiris leaves them in place. Five values (miroliaTakipNoAna,
 * vergiToplami, belgeNo, sorumlulukMerkezi and dovizTipi) are cleared by neither method and keep
 * their last value until a caller assigns them.
 */
using System;


namespace WS
{
    /// <summary>
    /// Every member is static, so creating an instance gives no separate copy. All callers in the
    /// process, on any thread, read and write the same single set of values, and a reset by one
    /// caller clears values another caller set.
    /// </summary>
    public class MikroIrsaliyeSabitler
    {
        /// <summary>
        /// Before either reset runs, the string fields hold null, the numeric ones 0 and SKTTarihi1
        /// holds DateTime.MinValue, not the empty strings and the 1900 date that the resets assign.
        /// </summary>
        private static string islemTipi1;

        public static string islemTipi
        {
            get { return MikroIrsaliyeSabitler.islemTipi1; }
            set { MikroIrsaliyeSabitler.islemTipi1 = value; }
        }
        /// <summary>
        /// satirID changes only when a caller assigns it or a reset runs. Each reset replaces it
        /// with a new GUID, so values written between two resets share one ID unless a caller sets
        /// another.
        /// </summary>
        private static string satirID1;

        public static string satirID
        {
            get { return MikroIrsaliyeSabitler.satirID1; }
            set { MikroIrsaliyeSabitler.satirID1 = value; }
        }
        /// <summary>
        /// Both resets set this to 0, and nothing in this class advances it, so any numbering is up
        /// to the callers.
        /// </summary>
        private static int satirNo1;

        public static int satirNo
        {
            get { return MikroIrsaliyeSabitler.satirNo1; }
            set { MikroIrsaliyeSabitler.satirNo1 = value; }
        }
        /// <summary>
        /// The resets store 1 January 1900 here rather than leaving the DateTime.MinValue default.
        /// </summary>
        private static DateTime SKTTarihi1;

        public static DateTime SKTTarihi
        {
            get { return MikroIrsaliyeSabitler.SKTTarihi1; }
            set { MikroIrsaliyeSabitler.SKTTarihi1 = value; }
        }
        /// <summary>
        /// Both resets zero the six iskoran values and the six iskonto values below, so none of
        /// these twelve floats carries over into the next set of values.
        /// </summary>
        private static float iskoran11;

        public static float iskoran1
        {
            get { return MikroIrsaliyeSabitler.iskoran11; }
            set { MikroIrsaliyeSabitler.iskoran11 = value; }
        }
        private static float iskoran21;

        public static float iskoran2
        {
            get { return MikroIrsaliyeSabitler.iskoran21; }
            set { MikroIrsaliyeSabitler.iskoran21 = value; }
        }
        private static float iskoran31;

        public static float iskoran3
        {
            get { return MikroIrsaliyeSabitler.iskoran31; }
            set { MikroIrsaliyeSabitler.iskoran31 = value; }
        }
        private static float iskoran41;

        public static float iskoran4
        {
            get { return MikroIrsaliyeSabitler.iskoran41; }
            set { MikroIrsaliyeSabitler.iskoran41 = value; }
        }
        private static float iskoran51;

        public static float iskoran5
        {
            get { return MikroIrsaliyeSabitler.iskoran51; }
            set { MikroIrsaliyeSabitler.iskoran51 = value; }
        }
        private static float iskoran61;

        public static float iskoran6
        {
            get { return MikroIrsaliyeSabitler.iskoran61; }
            set { MikroIrsaliyeSabitler.iskoran61 = value; }
        }
        private static float iskonto11;

        public static float iskonto1
        {
            get { return MikroIrsaliyeSabitler.iskonto11; }
            set { MikroIrsaliyeSabitler.iskonto11 = value; }
        }
        private static float iskonto21;

        public static float iskonto2
        {
            get { return MikroIrsaliyeSabitler.iskonto21; }
            set { MikroIrsaliyeSabitler.iskonto21 = value; }
        }
        private static float iskonto31;

        public static float iskonto3
        {
            get { return MikroIrsaliyeSabitler.iskonto31; }
            set { MikroIrsaliyeSabitler.iskonto31 = value; }
        }
        private static float iskonto41;

        public static float iskonto4
        {
            get { return MikroIrsaliyeSabitler.iskonto41; }
            set { MikroIrsaliyeSabitler.iskonto41 = value; }
        }
        private static float iskonto51;

        public static float iskonto5
        {
            get { return MikroIrsaliyeSabitler.iskonto51; }
            set { MikroIrsaliyeSabitler.iskonto51 = value; }
        }
        private static float iskonto61;

        public static float iskonto6
        {
            get { return MikroIrsaliyeSabitler.iskonto61; }
            set { MikroIrsaliyeSabitler.iskonto61 = value; }
        }
        /// <summary>
        /// depoKodu, hedefDepoKodu, kontrolevrak, cariKodu, evrakSeri and evrakSira are cleared
        /// only by degerleriSifirla, together with user and tabloAdi.
        /// </summary>
        private static int depoKodu1;

        public static int depoKodu
        {
            get { return MikroIrsaliyeSabitler.depoKodu1; }
            set { MikroIrsaliyeSabitler.depoKodu1 = value; }
        }
        private static int hedefDepoKodu1;

        public static int hedefDepoKodu
        {
            get { return MikroIrsaliyeSabitler.hedefDepoKodu1; }
            set { MikroIrsaliyeSabitler.hedefDepoKodu1 = value; }
        }
        private static int kontrolevrak1;

        public static int kontrolevrak
        {
            get { return MikroIrsaliyeSabitler.kontrolevrak1; }
            set { MikroIrsaliyeSabitler.kontrolevrak1 = value; }
        }
        private static string cariKodu1;

        public static string cariKodu
        {
            get { return MikroIrsaliyeSabitler.cariKodu1; }
            set { MikroIrsaliyeSabitler.cariKodu1 = value; }
        }
        private static string stokKodu1;

        public static string stokKodu
        {
            get { return MikroIrsaliyeSabitler.stokKodu1; }
            set { MikroIrsaliyeSabitler.stokKodu1 = value; }
        }
        private static string birimKodu1;

        public static string birimKodu
        {
            get { return MikroIrsaliyeSabitler.birimKodu1; }
            set { MikroIrsaliyeSabitler.birimKodu1 = value; }
        }
        private static string partiKodu1;

        public static string partiKodu
        {
            get { return MikroIrsaliyeSabitler.partiKodu1; }
            set { MikroIrsaliyeSabitler.partiKodu1 = value; }
        }
        private static int lotNo1;

        public static int lotNo
        {
            get { return MikroIrsaliyeSabitler.lotNo1; }
            set { MikroIrsaliyeSabitler.lotNo1 = value; }
        }
        private static float miktar1;

        public static float miktar
        {
            get { return MikroIrsaliyeSabitler.miktar1; }
            set { MikroIrsaliyeSabitler.miktar1 = value; }
        }
        private static float tutar1;

        public static float tutar
        {
            get { return MikroIrsaliyeSabitler.tutar1; }
            set { MikroIrsaliyeSabitler.tutar1 = value; }
        }
        private static string adresKodu1;

        public static string adresKodu
        {
            get { return MikroIrsaliyeSabitler.adresKodu1; }
            set { MikroIrsaliyeSabitler.adresKodu1 = value; }
        }
        private static string hedefAdresKodu1;

        public static string hedefAdresKodu
        {
            get { return MikroIrsaliyeSabitler.hedefAdresKodu1; }
            set { MikroIrsaliyeSabitler.hedefAdresKodu1 = value; }
        }
        private static int adresNo1;

        public static int adresNo
        {
            get { return MikroIrsaliyeSabitler.adresNo1; }
            set { MikroIrsaliyeSabitler.adresNo1 = value; }
        }
        /// <summary>
        /// Both resets empty this value.
        /// </summary>
        private static string miroliaTakipNo1;

        public static string miroliaTakipNo
        {
            get { return MikroIrsaliyeSabitler.miroliaTakipNo1; }
            set { MikroIrsaliyeSabitler.miroliaTakipNo1 = value; }
        }
        /// <summary>
        /// Unlike miroliaTakipNo, neither reset clears this value, so it keeps whatever was last
        /// assigned through any number of resets.
        /// </summary>
        private static string miroliaTakipNoAna1;

        public static string miroliaTakipNoAna
        {
            get { return MikroIrsaliyeSabitler.miroliaTakipNoAna1; }
            set { MikroIrsaliyeSabitler.miroliaTakipNoAna1 = value; }
        }
        private static string sth_Aciklama1;

        public static string sth_Aciklama
        {
            get { return MikroIrsaliyeSabitler.sth_Aciklama1; }
            set { MikroIrsaliyeSabitler.sth_Aciklama1 = value; }
        }
        private static string tabloAdi1;

        public static string tabloAdi
        {
            get { return MikroIrsaliyeSabitler.tabloAdi1; }
            set { MikroIrsaliyeSabitler.tabloAdi1 = value; }
        }
        private static string user1;

        public static string user
        {
            get { return MikroIrsaliyeSabitler.user1; }
            set { MikroIrsaliyeSabitler.user1 = value; }
        }
        private static int vergiCarpan1;

        public static int vergiCarpan
        {
            get { return MikroIrsaliyeSabitler.vergiCarpan1; }
            set { MikroIrsaliyeSabitler.vergiCarpan1 = value; }
        }
        private static float vergiOran1;

        public static float vergiOran
        {
            get { return MikroIrsaliyeSabitler.vergiOran1; }
            set { MikroIrsaliyeSabitler.vergiOran1 = value; }
        }
        /// <summary>
        /// Both resets zero vergiCarpan and vergiOran but do not touch this total, so any value
        /// stored here stays until a caller assigns a new one.
        /// </summary>
        private static float vergiToplami1;

        public static float vergiToplami
        {
            get { return MikroIrsaliyeSabitler.vergiToplami1; }
            set { MikroIrsaliyeSabitler.vergiToplami1 = value; }
        }
        private static string evrakSeri1;

        public static string evrakSeri
        {
            get { return MikroIrsaliyeSabitler.evrakSeri1; }
            set { MikroIrsaliyeSabitler.evrakSeri1 = value; }
        }
        private static int evrakSira1;

        public static int evrakSira
        {
            get { return MikroIrsaliyeSabitler.evrakSira1; }
            set { MikroIrsaliyeSabitler.evrakSira1 = value; }
        }
        /// <summary>
        /// belgeNo, sorumlulukMerkezi and dovizTipi are also outside both resets and keep their
        /// values across them.
        /// </summary>
        private static string belgeNo1;

        public static string belgeNo
        {
            get { return MikroIrsaliyeSabitler.belgeNo1; }
            set { MikroIrsaliyeSabitler.belgeNo1 = value; }
        }
        private static string sorumlulukMerkezi1;

        public static string sorumlulukMerkezi
        {
            get { return MikroIrsaliyeSabitler.sorumlulukMerkezi1; }
            set { MikroIrsaliyeSabitler.sorumlulukMerkezi1 = value; }
        }
        private static int dovizTipi1;

        public static int dovizTipi
        {
            get { return MikroIrsaliyeSabitler.dovizTipi1; }
            set { MikroIrsaliyeSabitler.dovizTipi1 = value; }
        }

        /// <summary>
        /// Full reset, used before starting a new document. It clears the line fields and the
        /// header fields: warehouses, kontrolevrak, cariKodu, evrakSeri, evrakSira, user and
        /// tabloAdi. It also clears hedefAdresKodu.
        /// </summary>
        public static void degerleriSifirla()
        {
            // After a reset this is an empty string rather than the null it holds before any
            // reset, so readers can compare or concatenate it without meeting null.
            islemTipi = "";
            // Guid.NewGuid().ToString() gives the 36-character form with hyphens, and ToUpper
            // turns its hex letters into capitals. Each call to this method therefore stores a
            // different ID.
            satirID = System.Guid.NewGuid().ToString().ToUpper();
            satirNo = 0;
            // DateTime.Parse reads the string with the current culture. Because day and month are
            // both 01, a day-first or a month-first reading gives the same date, 1 January 1900 at
            // midnight.
            SKTTarihi =DateTime.Parse( "01-01-1900");
            iskonto1 = 0;
            iskonto2 = 0;
            iskonto3 = 0;
            iskonto4 = 0;
            iskonto5 = 0;
            iskonto6 = 0;
            iskoran1 = 0;
            iskoran2 = 0;
            iskoran3 = 0;
            iskoran4 = 0;
            iskoran5 = 0;
            iskoran6 = 0;
            depoKodu = 0;
            hedefDepoKodu = 0;
            kontrolevrak = 0;
            cariKodu = "";
            evrakSeri = "";
            evrakSira = 0;
            stokKodu = "";
            birimKodu = "";
            partiKodu = "";
            lotNo = 0;
            miktar = 0;
            adresKodu = "";
            hedefAdresKodu = "";
            // tutar and miktar are zeroed here together with the line's codes, so a new line does
            // not start with the previous line's quantity or amount.
            tutar = 0;

            vergiCarpan = 0;
            vergiOran = 0;
            adresNo = 0;
            miroliaTakipNo = "";
            user = "";
            sth_Aciklama = "";
            tabloAdi = "";
        }
        /// <summary>
        /// This partial reset clears the same line values as degerleriSifirla, including a new
        /// satirID and the 1900 date. It leaves depoKodu, hedefDepoKodu, kontrolevrak, cariKodu,
        /// evrakSeri, evrakSira, user and tabloAdi as they are, so header values set after a full
        /// reset stay in place across repeated calls.
        /// </summary>
        public static void degerleriSifirlaGiris()
        {
            // Each assignment is an independent static property set, so their order here does not
            // matter. Leaving any of them out would carry that value from the previous line into
            // the next one.
            islemTipi = "";
            satirID = System.Guid.NewGuid().ToString().ToUpper();
            satirNo = 0;
            SKTTarihi = DateTime.Parse("01-01-1900");
            iskonto1 = 0;
            iskonto2 = 0;
            iskonto3 = 0;
            iskonto4 = 0;
            iskonto5 = 0;
            iskonto6 = 0;
            iskoran1 = 0;
            iskoran2 = 0;
            iskoran3 = 0;
            iskoran4 = 0;
            iskoran5 = 0;
            iskoran6 = 0;
            // At this point, where degerleriSifirla clears the warehouses, kontrolevrak, cariKodu
            // and evrakSeri/evrakSira, this method skips them and moves straight to the stock,
            // unit and batch values.
            stokKodu = "";
            birimKodu = "";
            partiKodu = "";
            lotNo = 0;
            miktar = 0;
            adresKodu = "";
            // Like the full reset, this one clears the target address code, so it does not carry
            // over to the next line.
            hedefAdresKodu = "";
            tutar = 0;

            vergiCarpan = 0;
            vergiOran = 0;
            adresNo = 0;
            miroliaTakipNo = "";
            // Unlike degerleriSifirla, this method resets neither user nor tabloAdi, so the last
            // values written to them remain.
            sth_Aciklama = "";
        }
    }
}
