/*
 * Declares a byte-backed enumeration nested inside a class whose only other member is an empty
 * public constructor, so code refers to its values as Modullerimiz.ModulAdi.
 */
namespace WS
{
    public class Modullerimiz
    {
    	public Modullerimiz(){}
    	/// <summary>
    	/// Members take the values 0 through 22 in declaration order, so inserting or reordering an
    	/// entry changes the byte value of every later member.
    	/// </summary>
    	public enum ModulAdi:byte
        {
            STOK_KARTI,
            MAL_KABUL,
            PLANLI_MAL_KABUL,
            SICAK_SATIS_MAL_KABUL,
            SEVKIYAT,
            PLANLI_SEVKIYAT,
            DEPOLAR_ARASI_SIPARIS,
            DEPOLAR_ARASI_SEVKIYAT,
            PLANLI_DEPOLAR_ARASI_SEVKIYAT,
            PROFORMA_SIPARIS,
            REYON_SIPARIS,
            SAYIM,
            ETIKET_YAZDIRMA,
            SEVKIYAT_ETIKETI_YAZDIRMA,
            SIPARIS_YAZDIRMA,
            IRSALIYE_YAZDIRMA,
            DAT_YAZDIRMA,
            FATURA_YAZDIRMA,
            ESKI_EVRAKLARI_DEGISTIRME,
            ESKI_EVRAKLARI_SILME,
            FIYAT_GOR,
            DIGER_DEPO_FIYAT_GOR,
            DIGER_DEPO_STOK_GOR			
        }
    }
}
