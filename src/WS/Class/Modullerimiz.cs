/*
 * Declares a class with an empty constructor and a nested byte-backed enumeration of twenty-three
 * members numbered 0 through 22.
 */
using System.Windows.Forms;


namespace WS.Class
{
    public class Modullerimiz
    {
        public Modullerimiz()
        {
        }
        /// <summary>
        /// Every member has an explicit value, so reordering or inserting members never changes
        /// existing numbers; the byte base caps values at 255.
        /// </summary>
        public enum ModulAdi : byte
        {
            STOK_KARTI = 0,
            MAL_KABUL = 1,
            PLANLI_MAL_KABUL = 2,
            SICAK_SATIS_MAL_KABUL = 3,
            SEVKIYAT = 4,
            PLANLI_SEVKIYAT = 5,
            DEPOLAR_ARASI_SIPARIS = 6,
            DEPOLAR_ARASI_SEVKIYAT = 7,
            PLANLI_DEPOLAR_ARASI_SEVKIYAT = 8,
            PROFORMA_SIPARIS = 9,
            REYON_SIPARIS = 10,
            SAYIM = 11,
            ETIKET_YAZDIRMA = 12,
            SEVKIYAT_ETIKETI_YAZDIRMA = 13,
            SIPARIS_YAZDIRMA = 14,
            IRSALIYE_YAZDIRMA = 15,
            DAT_YAZDIRMA = 16,
            FATURA_YAZDIRMA = 17,
            ESKI_EVRAKLARI_DEGISTIRME = 18,
            ESKI_EVRAKLARI_SILME = 19,
            FIYAT_GOR = 20,
            DIGER_DEPO_FIYAT_GOR = 21,
            /// <summary>
            /// The trailing comma adds no member.
            /// </summary>
            DIGER_DEPO_STOK_GOR = 22,
        }        
    }
}
