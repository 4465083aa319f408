/*
 * Builds one stock-movement row from the values set on its properties and writes it to the
 * STOK_HAREKETLERI table. If a matching row is already there, the quantities and amounts are added
 * into it; otherwise a new row is inserted through a DataAdapter. IrsaliyeKaydet is the entry
 * point: it first asks a tracking table whether the line was already sent, then looks up a
 * matching row, and picks UPDATE or insert from that result and from
 * MikroIrsaliyeSabitler.islemTipi and satirID. After an insert it may add a linked
 * STOK_HAREKETLERI_EK row, runs a follow-up UPDATE on fixed columns and requests a lot card from
 * the web service. The other methods find next sequence and line numbers, read an exchange rate,
 * write tracking and log rows and run raw SQL, each on its own connection, mostly turning errors
 * into default return values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WS.WSOtomasyon;

namespace WS
{
    // Creación de la clase MikroIrsaliye.
    public class MikroIrsaliye
    {
        /// <summary>
        /// Every sth_ property below is a plain get/set over a private field with the same name
        /// plus a trailing 1; none validates or converts. Callers fill them before IrsaliyeKaydet,
        /// which reads them at call time. sth_Guid itself is not written to the row: the insert
        /// path makes its own key (ilkDeger) from a new GUID or from MikroIrsaliyeSabitler.satirID.
        /// </summary>
        private string sth_Guid1;

        public string sth_Guid
        {
            get { return sth_Guid1; }
            set { sth_Guid1 = value; }
        }
        /// <summary>
        /// On insert IrsaliyeKaydet writes the literal 0 for sth_DBCno, sth_SpecRECno, sth_iptal,
        /// sth_hidden, sth_kilitli, sth_degisti and sth_checksum, so the values held in these
        /// properties do not reach the saved row. Of this group only sth_fileid is copied from its
        /// property.
        /// </summary>
        private int sth_DBCno1;

        public int sth_DBCno
        {
            get { return sth_DBCno1; }
            set { sth_DBCno1 = value; }
        }
        private int sth_SpecRECno1;

        public int sth_SpecRECno
        {
            get { return sth_SpecRECno1; }
            set { sth_SpecRECno1 = value; }
        }
        private bool sth_iptal1;

        public bool sth_iptal
        {
            get { return sth_iptal1; }
            set { sth_iptal1 = value; }
        }
        private int sth_fileid1;

        public int sth_fileid
        {
            get { return sth_fileid1; }
            set { sth_fileid1 = value; }
        }
        private bool sth_hidden1;

        public bool sth_hidden
        {
            get { return sth_hidden1; }
            set { sth_hidden1 = value; }
        }
        private bool sth_kilitli1;

        public bool sth_kilitli
        {
            get { return sth_kilitli1; }
            set { sth_kilitli1 = value; }
        }
        private bool sth_degisti1;

        public bool sth_degisti
        {
            get { return sth_degisti1; }
            set { sth_degisti1 = value; }
        }
        private int sth_checksum1;

        public int sth_checksum
        {
            get { return sth_checksum1; }
            set { sth_checksum1 = value; }
        }
        /// <summary>
        /// sth_create_user feeds both the create-user and last-update-user columns on insert;
        /// sth_lastup_user is not copied. Both date columns get DateTime.Now at save time instead
        /// of the sth_create_date and sth_lastup_date properties.
        /// </summary>
        private int sth_create_user1;

        public int sth_create_user
        {
            get { return sth_create_user1; }
            set { sth_create_user1 = value; }
        }
        private DateTime sth_create_date1;

        public DateTime sth_create_date
        {
            get { return sth_create_date1; }
            set { sth_create_date1 = value; }
        }
        private int sth_lastup_user1;

        public int sth_lastup_user
        {
            get { return sth_lastup_user1; }
            set { sth_lastup_user1 = value; }
        }
        private DateTime sth_lastup_date1;

        public DateTime sth_lastup_date
        {
            get { return sth_lastup_date1; }
            set { sth_lastup_date1 = value; }
        }
        /// <summary>
        /// sth_special1..3 are copied as they stand on insert. stokHareketleriEkKaydet fills its
        /// own special columns with fixed text, so these values do not carry over to the linked
        /// extra row.
        /// </summary>
        private string sth_special11;

        public string sth_special1
        {
            get { return sth_special11; }
            set { sth_special11 = value; }
        }
        private string sth_special21;

        public string sth_special2
        {
            get { return sth_special21; }
            set { sth_special21 = value; }
        }
        private string sth_special31;

        public string sth_special3
        {
            get { return sth_special31; }
            set { sth_special31 = value; }
        }
        /// <summary>
        /// On insert sth_firmano and sth_subeno are written as 0 whatever these properties hold.
        /// </summary>
        private int sth_firmano1;

        public int sth_firmano
        {
            get { return sth_firmano1; }
            set { sth_firmano1 = value; }
        }
        private int sth_subeno1;

        public int sth_subeno
        {
            get { return sth_subeno1; }
            set { sth_subeno1 = value; }
        }
        /// <summary>
        /// sth_tarih, like sth_belge_tarih, is passed to the DataRow through a yyyy-MM-dd format
        /// string, so any time of day it carries is dropped before it is stored.
        /// </summary>
        private DateTime sth_tarih1;

        public DateTime sth_tarih
        {
            get { return sth_tarih1; }
            set { sth_tarih1 = value; }
        }
        /// <summary>
        /// sth_tip, sth_cins, sth_normal_iade and sth_evraktip go into the inserted row unchanged.
        /// The same four values, passed as arguments, filter MikroSiraNoVarmi, MikroSiraNoBul and
        /// MikroSatirSiraNoBul. A caller that numbers a document with those helpers has to store
        /// the same four values here, or the numbers it got describe a different set of rows.
        /// </summary>
        private int sth_tip1;

        public int sth_tip
        {
            get { return sth_tip1; }
            set { sth_tip1 = value; }
        }
        private int sth_cins1;

        public int sth_cins
        {
            get { return sth_cins1; }
            set { sth_cins1 = value; }
        }
        private int sth_normal_iade1;

        public int sth_normal_iade
        {
            get { return sth_normal_iade1; }
            set { sth_normal_iade1 = value; }
        }
        /// <summary>
        /// Together with the series, sequence, lot code, stock code and exit depot, this value is
        /// what IrsaliyeKaydet uses to find an existing row to add into.
        /// </summary>
        private int sth_evraktip1;

        public int sth_evraktip
        {
            get { return sth_evraktip1; }
            set { sth_evraktip1 = value; }
        }
        private string sth_evrakno_seri1;

        public string sth_evrakno_seri
        {
            get { return sth_evrakno_seri1; }
            set { sth_evrakno_seri1 = value; }
        }
        /// <summary>
        /// IrsaliyeKaydet refuses to save and returns false while this is 0, which is also what
        /// MikroSiraNoBul returns when its query fails.
        /// </summary>
        private int sth_evrakno_sira1;

        public int sth_evrakno_sira
        {
            get { return sth_evrakno_sira1; }
            set { sth_evrakno_sira1 = value; }
        }
        /// <summary>
        /// Written to the inserted row as is. MikroSatirSiraNoBul gives the next free value inside
        /// one document, starting at 0.
        /// </summary>
        private int sth_satirno1;

        public int sth_satirno
        {
            get { return sth_satirno1; }
            set { sth_satirno1 = value; }
        }
        private string sth_belge_no1;

        public string sth_belge_no
        {
            get { return sth_belge_no1; }
            set { sth_belge_no1 = value; }
        }
        /// <summary>
        /// sth_belge_tarih also supplies the sth_malkbl_sevk_tarihi and sth_fis_tarihi columns on
        /// insert; the properties with those two names are not copied.
        /// </summary>
        private DateTime sth_belge_tarih1;

        public DateTime sth_belge_tarih
        {
            get { return sth_belge_tarih1; }
            set { sth_belge_tarih1 = value; }
        }
        private string sth_stok_kod1;

        public string sth_stok_kod
        {
            get { return sth_stok_kod1; }
            set { sth_stok_kod1 = value; }
        }
        /// <summary>
        /// sth_isk_mas1..6 are copied on insert and 7..10 are written as 0. The follow-up UPDATE
        /// after an insert then sets sth_isk_mas1 to 0 and 7..10 to 1. When adding into an existing
        /// row, 1..4 come from these properties and 7..10 become 1.
        /// </summary>
        private int sth_isk_mas11;

        public int sth_isk_mas1
        {
            get { return sth_isk_mas11; }
            set { sth_isk_mas11 = value; }
        }
        private int sth_isk_mas21;

        public int sth_isk_mas2
        {
            get { return sth_isk_mas21; }
            set { sth_isk_mas21 = value; }
        }
        private int sth_isk_mas31;

        public int sth_isk_mas3
        {
            get { return sth_isk_mas31; }
            set { sth_isk_mas31 = value; }
        }
        private int sth_isk_mas41;

        public int sth_isk_mas4
        {
            get { return sth_isk_mas41; }
            set { sth_isk_mas41 = value; }
        }
        private int sth_isk_mas51;

        public int sth_isk_mas5
        {
            get { return sth_isk_mas51; }
            set { sth_isk_mas51 = value; }
        }
        private int sth_isk_mas61;

        public int sth_isk_mas6
        {
            get { return sth_isk_mas61; }
            set { sth_isk_mas61 = value; }
        }
        private int sth_isk_mas71;

        public int sth_isk_mas7
        {
            get { return sth_isk_mas71; }
            set { sth_isk_mas71 = value; }
        }
        private int sth_isk_mas81;

        public int sth_isk_mas8
        {
            get { return sth_isk_mas81; }
            set { sth_isk_mas81 = value; }
        }
        private int sth_isk_mas91;

        public int sth_isk_mas9
        {
            get { return sth_isk_mas91; }
            set { sth_isk_mas91 = value; }
        }
        private int sth_isk_mas101;

        public int sth_isk_mas10
        {
            get { return sth_isk_mas101; }
            set { sth_isk_mas101 = value; }
        }
        /// <summary>
        /// Only sth_sat_iskmas1..4 are copied on insert; 5..10 are written as 0 whatever these
        /// properties hold. The existing-row UPDATE touches none of them.
        /// </summary>
        private bool sth_sat_iskmas11;

        public bool sth_sat_iskmas1
        {
            get { return sth_sat_iskmas11; }
            set { sth_sat_iskmas11 = value; }
        }
        private bool sth_sat_iskmas21;

        public bool sth_sat_iskmas2
        {
            get { return sth_sat_iskmas21; }
            set { sth_sat_iskmas21 = value; }
        }
        private bool sth_sat_iskmas31;

        public bool sth_sat_iskmas3
        {
            get { return sth_sat_iskmas31; }
            set { sth_sat_iskmas31 = value; }
        }
        private bool sth_sat_iskmas41;

        public bool sth_sat_iskmas4
        {
            get { return sth_sat_iskmas41; }
            set { sth_sat_iskmas41 = value; }
        }
        private bool sth_sat_iskmas51;

        public bool sth_sat_iskmas5
        {
            get { return sth_sat_iskmas51; }
            set { sth_sat_iskmas51 = value; }
        }
        private bool sth_sat_iskmas61;

        public bool sth_sat_iskmas6
        {
            get { return sth_sat_iskmas61; }
            set { sth_sat_iskmas61 = value; }
        }
        private bool sth_sat_iskmas71;

        public bool sth_sat_iskmas7
        {
            get { return sth_sat_iskmas71; }
            set { sth_sat_iskmas71 = value; }
        }
        private bool sth_sat_iskmas81;

        public bool sth_sat_iskmas8
        {
            get { return sth_sat_iskmas81; }
            set { sth_sat_iskmas81 = value; }
        }
        private bool sth_sat_iskmas91;

        public bool sth_sat_iskmas9
        {
            get { return sth_sat_iskmas91; }
            set { sth_sat_iskmas91 = value; }
        }
        private bool sth_sat_iskmas101;

        public bool sth_sat_iskmas10
        {
            get { return sth_sat_iskmas101; }
            set { sth_sat_iskmas101 = value; }
        }
        /// <summary>
        /// sth_pos_satis is written as 0 on insert. sth_promosyon_fl is not set in the DataRow, but
        /// both UPDATE paths set that column to 0.
        /// </summary>
        private bool sth_pos_satis1;

        public bool sth_pos_satis
        {
            get { return sth_pos_satis1; }
            set { sth_pos_satis1 = value; }
        }
        private bool sth_promosyon_fl1;

        public bool sth_promosyon_fl
        {
            get { return sth_promosyon_fl1; }
            set { sth_promosyon_fl1 = value; }
        }
        /// <summary>
        /// sth_cari_cinsi and sth_cari_grup_no are written as 0 and sth_isemri_gider_kodu as a
        /// constant on insert; sth_cari_kodu and sth_plasiyer_kodu are copied.
        /// </summary>
        private int sth_cari_cinsi1;

        public int sth_cari_cinsi
        {
            get { return sth_cari_cinsi1; }
            set { sth_cari_cinsi1 = value; }
        }
        private string sth_cari_kodu1;

        public string sth_cari_kodu
        {
            get { return sth_cari_kodu1; }
            set { sth_cari_kodu1 = value; }
        }
        private int sth_cari_grup_no1;

        public int sth_cari_grup_no
        {
            get { return sth_cari_grup_no1; }
            set { sth_cari_grup_no1 = value; }
        }
        private string sth_isemri_gider_kodu1;

        public string sth_isemri_gider_kodu
        {
            get { return sth_isemri_gider_kodu1; }
            set { sth_isemri_gider_kodu1 = value; }
        }
        private string sth_plasiyer_kodu1;

        public string sth_plasiyer_kodu
        {
            get { return sth_plasiyer_kodu1; }
            set { sth_plasiyer_kodu1 = value; }
        }
        /// <summary>
        /// The currency kind is copied, but the movement rate column gets the constant 1 on insert
        /// instead of sth_har_doviz_kuru. sth_alt_doviz_kuru comes from dovizKurBul, and
        /// sth_stok_doviz_cinsi and sth_stok_doviz_kuru get 0 and 1.
        /// </summary>
        private int sth_har_doviz_cinsi1;

        public int sth_har_doviz_cinsi
        {
            get { return sth_har_doviz_cinsi1; }
            set { sth_har_doviz_cinsi1 = value; }
        }
        private float sth_har_doviz_kuru1;

        public float sth_har_doviz_kuru
        {
            get { return sth_har_doviz_kuru1; }
            set { sth_har_doviz_kuru1 = value; }
        }
        /// <summary>
        /// For an existing row the stored rate column, not this property, is the divisor in
        /// sth_maliyet_alternatif=(sth_tutar/sth_alt_doviz_kuru).
        /// </summary>
        private float sth_alt_doviz_kuru1;

        public float sth_alt_doviz_kuru
        {
            get { return sth_alt_doviz_kuru1; }
            set { sth_alt_doviz_kuru1 = value; }
        }
        private int sth_stok_doviz_cinsi1;

        public int sth_stok_doviz_cinsi
        {
            get { return sth_stok_doviz_cinsi1; }
            set { sth_stok_doviz_cinsi1 = value; }
        }
        private float sth_stok_doviz_kuru1;

        public float sth_stok_doviz_kuru
        {
            get { return sth_stok_doviz_kuru1; }
            set { sth_stok_doviz_kuru1 = value; }
        }
        /// <summary>
        /// On insert sth_miktar and sth_miktar2 are rounded to
        /// frmServerGiris.virguldenSonraOkunacakMiktarUzunluk decimals, while sth_tutar uses
        /// frmServerGiris.virguldenSonraKacHaneFiyat. When adding into an existing row, both
        /// quantity columns take their value from sth_miktar; sth_miktar2 is not read on that path.
        /// </summary>
        private double sth_miktar1;

        public double sth_miktar
        {
            get { return sth_miktar1; }
            set { sth_miktar1 = value; }
        }
        private double sth_miktar21;

        public double sth_miktar2
        {
            get { return sth_miktar21; }
            set { sth_miktar21 = value; }
        }
        private int sth_birim_pntr1;

        public int sth_birim_pntr
        {
            get { return sth_birim_pntr1; }
            set { sth_birim_pntr1 = value; }
        }
        private double sth_tutar1;

        public double sth_tutar
        {
            get { return sth_tutar1; }
            set { sth_tutar1 = value; }
        }
        /// <summary>
        /// sth_iskonto1..6 are copied unrounded on insert. The existing-row UPDATE adds only 1..5,
        /// each rounded to 5 decimals, and leaves sth_iskonto6 as stored.
        /// </summary>
        private double sth_iskonto11;

        public double sth_iskonto1
        {
            get { return sth_iskonto11; }
            set { sth_iskonto11 = value; }
        }
        private double sth_iskonto21;

        public double sth_iskonto2
        {
            get { return sth_iskonto21; }
            set { sth_iskonto21 = value; }
        }
        private double sth_iskonto31;

        public double sth_iskonto3
        {
            get { return sth_iskonto31; }
            set { sth_iskonto31 = value; }
        }
        private double sth_iskonto41;

        public double sth_iskonto4
        {
            get { return sth_iskonto41; }
            set { sth_iskonto41 = value; }
        }
        private double sth_iskonto51;

        public double sth_iskonto5
        {
            get { return sth_iskonto51; }
            set { sth_iskonto51 = value; }
        }
        private double sth_iskonto61;

        public double sth_iskonto6
        {
            get { return sth_iskonto61; }
            set { sth_iskonto61 = value; }
        }
        /// <summary>
        /// sth_masraf1..4, sth_masraf_vergi_pntr, sth_masraf_vergi, sth_netagirlik and sth_odeme_op
        /// are written as 0 on insert.
        /// </summary>
        private float sth_masraf11;

        public float sth_masraf1
        {
            get { return sth_masraf11; }
            set { sth_masraf11 = value; }
        }
        private float sth_masraf21;

        public float sth_masraf2
        {
            get { return sth_masraf21; }
            set { sth_masraf21 = value; }
        }
        private float sth_masraf31;

        public float sth_masraf3
        {
            get { return sth_masraf31; }
            set { sth_masraf31 = value; }
        }
        private float sth_masraf41;

        public float sth_masraf4
        {
            get { return sth_masraf41; }
            set { sth_masraf41 = value; }
        }
        /// <summary>
        /// sth_vergi_pntr and sth_vergi are copied on insert. The follow-up UPDATE that
        /// IrsaliyeKaydet runs right after the insert then sets sth_vergi to 0 on that row. Only
        /// the existing-row path keeps this amount, by adding it.
        /// </summary>
        private int sth_vergi_pntr1;

        public int sth_vergi_pntr
        {
            get { return sth_vergi_pntr1; }
            set { sth_vergi_pntr1 = value; }
        }
        private double sth_vergi1;

        public double sth_vergi
        {
            get { return sth_vergi1; }
            set { sth_vergi1 = value; }
        }
        private int sth_masraf_vergi_pntr1;

        public int sth_masraf_vergi_pntr
        {
            get { return sth_masraf_vergi_pntr1; }
            set { sth_masraf_vergi_pntr1 = value; }
        }
        private float sth_masraf_vergi1;

        public float sth_masraf_vergi
        {
            get { return sth_masraf_vergi1; }
            set { sth_masraf_vergi1 = value; }
        }
        private float sth_netagirlik1;

        public float sth_netagirlik
        {
            get { return sth_netagirlik1; }
            set { sth_netagirlik1 = value; }
        }
        private int sth_odeme_op1;

        public int sth_odeme_op
        {
            get { return sth_odeme_op1; }
            set { sth_odeme_op1 = value; }
        }
        private string sth_aciklama1;

        public string sth_aciklama
        {
            get { return sth_aciklama1; }
            set { sth_aciklama1 = value; }
        }
        /// <summary>
        /// sth_sip_uid, sth_fat_uid and sth_kons_uid are replaced on insert by a fixed GUID
        /// literal, so values set here are not stored.
        /// </summary>
        private string sth_sip_uid1;

        public string sth_sip_uid
        {
            get { return sth_sip_uid1; }
            set { sth_sip_uid1 = value; }
        }
        private string sth_fat_uid1;

        public string sth_fat_uid
        {
            get { return sth_fat_uid1; }
            set { sth_fat_uid1 = value; }
        }
        /// <summary>
        /// Both depots are copied on insert; sth_cikis_depo_no also takes part in the existing-row
        /// lookup.
        /// </summary>
        private int sth_giris_depo_no1;

        public int sth_giris_depo_no
        {
            get { return sth_giris_depo_no1; }
            set { sth_giris_depo_no1 = value; }
        }
        private int sth_cikis_depo_no1;

        public int sth_cikis_depo_no
        {
            get { return sth_cikis_depo_no1; }
            set { sth_cikis_depo_no1 = value; }
        }
        private DateTime sth_malkbl_sevk_tarihi1;

        public DateTime sth_malkbl_sevk_tarihi
        {
            get { return sth_malkbl_sevk_tarihi1; }
            set { sth_malkbl_sevk_tarihi1 = value; }
        }
        private string sth_cari_srm_merkezi1;

        public string sth_cari_srm_merkezi
        {
            get { return sth_cari_srm_merkezi1; }
            set { sth_cari_srm_merkezi1 = value; }
        }
        private string sth_stok_srm_merkezi1;

        public string sth_stok_srm_merkezi
        {
            get { return sth_stok_srm_merkezi1; }
            set { sth_stok_srm_merkezi1 = value; }
        }
        private DateTime sth_fis_tarihi1;

        public DateTime sth_fis_tarihi
        {
            get { return sth_fis_tarihi1; }
            set { sth_fis_tarihi1 = value; }
        }
        private int sth_fis_sirano1;

        public int sth_fis_sirano
        {
            get { return sth_fis_sirano1; }
            set { sth_fis_sirano1 = value; }
        }
        /// <summary>
        /// sth_vergisiz_fl and sth_fis_sirano are written as 0 on insert.
        /// </summary>
        private bool sth_vergisiz_fl1;

        public bool sth_vergisiz_fl
        {
            get { return sth_vergisiz_fl1; }
            set { sth_vergisiz_fl1 = value; }
        }
        /// <summary>
        /// On insert sth_maliyet_ana supplies all three cost columns; sth_maliyet_alternatif and
        /// sth_maliyet_orjinal are not read. The follow-up UPDATE after that insert sets all three
        /// to 0.
        /// </summary>
        private double sth_maliyet_ana1;

        public double sth_maliyet_ana
        {
            get { return sth_maliyet_ana1; }
            set { sth_maliyet_ana1 = value; }
        }
        private double sth_maliyet_alternatif1;

        public double sth_maliyet_alternatif
        {
            get { return sth_maliyet_alternatif1; }
            set { sth_maliyet_alternatif1 = value; }
        }
        private double sth_maliyet_orjinal1;

        public double sth_maliyet_orjinal
        {
            get { return sth_maliyet_orjinal1; }
            set { sth_maliyet_orjinal1 = value; }
        }
        private int sth_adres_no1;

        public int sth_adres_no
        {
            get { return sth_adres_no1; }
            set { sth_adres_no1 = value; }
        }
        /// <summary>
        /// The lot code is stored on the row and used in the existing-row lookup. After an insert,
        /// the lot code, lot number and stock code are checked against PARTILOT, so that a missing
        /// lot card can be requested from the web service.
        /// </summary>
        private string sth_parti_kodu1;

        public string sth_parti_kodu
        {
            get { return sth_parti_kodu1; }
            set { sth_parti_kodu1 = value; }
        }
        private int sth_lot_no1;

        public int sth_lot_no
        {
            get { return sth_lot_no1; }
            set { sth_lot_no1 = value; }
        }
        private string sth_kons_uid1;

        public string sth_kons_uid
        {
            get { return sth_kons_uid1; }
            set { sth_kons_uid1 = value; }
        }
        private string sth_proje_kodu1;

        public string sth_proje_kodu
        {
            get { return sth_proje_kodu1; }
            set { sth_proje_kodu1 = value; }
        }
        /// <summary>
        /// sth_exim_kodu gets a constant on insert and sth_disticaret_turu gets 0; neither property
        /// is read.
        /// </summary>
        private string sth_exim_kodu1;

        public string sth_exim_kodu
        {
            get { return sth_exim_kodu1; }
            set { sth_exim_kodu1 = value; }
        }
        /// <summary>
        /// sth_otv_pntr, sth_otv_vergi, sth_otvtutari and sth_otvvergisiz_fl are copied on insert.
        /// The oiv pointer, rate and flag columns get 0, and sth_oivtutari is not written.
        /// </summary>
        private int sth_otv_pntr1;

        public int sth_otv_pntr
        {
            get { return sth_otv_pntr1; }
            set { sth_otv_pntr1 = value; }
        }
        private float sth_otv_vergi1;

        public float sth_otv_vergi
        {
            get { return sth_otv_vergi1; }
            set { sth_otv_vergi1 = value; }
        }
        private float sth_brutagirlik1;

        public float sth_brutagirlik
        {
            get { return sth_brutagirlik1; }
            set { sth_brutagirlik1 = value; }
        }
        private int sth_disticaret_turu1;

        public int sth_disticaret_turu
        {
            get { return sth_disticaret_turu1; }
            set { sth_disticaret_turu1 = value; }
        }
        private float sth_otvtutari1;

        public float sth_otvtutari
        {
            get { return sth_otvtutari1; }
            set { sth_otvtutari1 = value; }
        }
        private bool sth_otvvergisiz_fl1;

        public bool sth_otvvergisiz_fl
        {
            get { return sth_otvvergisiz_fl1; }
            set { sth_otvvergisiz_fl1 = value; }
        }
        private int sth_oiv_pntr1;

        public int sth_oiv_pntr
        {
            get { return sth_oiv_pntr1; }
            set { sth_oiv_pntr1 = value; }
        }
        private float sth_oiv_vergi1;

        public float sth_oiv_vergi
        {
            get { return sth_oiv_vergi1; }
            set { sth_oiv_vergi1 = value; }
        }
        private bool sth_oivvergisiz_fl1;

        public bool sth_oivvergisiz_fl
        {
            get { return sth_oivvergisiz_fl1; }
            set { sth_oivvergisiz_fl1 = value; }
        }
        private int sth_fiyat_liste_no1;

        public int sth_fiyat_liste_no
        {
            get { return sth_fiyat_liste_no1; }
            set { sth_fiyat_liste_no1 = value; }
        }
        private float sth_oivtutari1;

        public float sth_oivtutari
        {
            get { return sth_oivtutari1; }
            set { sth_oivtutari1 = value; }
        }
        /// <summary>
        /// sth_Tevkifat_turu, sth_nakliyedeposu, sth_nakliyedurumu, the two sth_yetkili_recid
        /// fields, sth_taxfree_fl and sth_ilave_edilecek_kdv are not copied from these properties.
        /// Both UPDATE paths write 0 into those columns, except that the existing-row path leaves
        /// sth_ilave_edilecek_kdv alone.
        /// </summary>
        private int sth_Tevkifat_turu1;

        public int sth_Tevkifat_turu
        {
            get { return sth_Tevkifat_turu1; }
            set { sth_Tevkifat_turu1 = value; }
        }
        private int sth_nakliyedeposu1;

        public int sth_nakliyedeposu
        {
            get { return sth_nakliyedeposu1; }
            set { sth_nakliyedeposu1 = value; }
        }
        private int sth_nakliyedurumu1;

        public int sth_nakliyedurumu
        {
            get { return sth_nakliyedurumu1; }
            set { sth_nakliyedurumu1 = value; }
        }
        private int sth_yetkili_recid_dbcno1;

        public int sth_yetkili_recid_dbcno
        {
            get { return sth_yetkili_recid_dbcno1; }
            set { sth_yetkili_recid_dbcno1 = value; }
        }
        private int sth_yetkili_recid_recno1;

        public int sth_yetkili_recid_recno
        {
            get { return sth_yetkili_recid_recno1; }
            set { sth_yetkili_recid_recno1 = value; }
        }
        private bool sth_taxfree_fl1;

        public bool sth_taxfree_fl
        {
            get { return sth_taxfree_fl1; }
            set { sth_taxfree_fl1 = value; }
        }
        private float sth_ilave_edilecek_kdv1;

        public float sth_ilave_edilecek_kdv
        {
            get { return sth_ilave_edilecek_kdv1; }
            set { sth_ilave_edilecek_kdv1 = value; }
        }
        /// <summary>
        /// When this differs from both literals IrsaliyeKaydet compares it with, an inserted row
        /// gets a linked STOK_HAREKETLERI_EK record carrying this value. A null value also passes
        /// that test.
        /// </summary>
        private string sth_sube_sip_uid1;
        public string sth_sube_sip_uid
        {
            get { return sth_sube_sip_uid1; }
            set { sth_sube_sip_uid1 = value; }
        }
        /// <summary>
        /// Methods build a new SqlConnection from db.connString on each call, so no connection is
        /// held between calls. evrakVarmi reads DB.connStr instead.
        /// </summary>
        DB db = new DB();

        /// <summary>
        /// Web service proxy used only by partiLotKaydet; its Url is set in the constructor.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// frmServerGiris.webServiceUrl is read once here, so it must hold the address before the
        /// object is built. Changing it later does not affect this instance.
        /// </summary>
        public MikroIrsaliye()
        {
            ws.Url = frmServerGiris.webServiceUrl;
        }

        // Creación del Método irsaliyeKaydet.
        public bool IrsaliyeKaydet(string tabloAdi, string miroliaTakipNo, string miroliaTakipNoAna,string stok_kodu)
        {
            // Saves the line described by the properties. tabloAdi names the tracking table
            // searched for miroliaTakipNo and miroliaTakipNoAna. stok_kodu is the stock code used
            // in the existing-row lookup, separate from sth_stok_kod, which is written into an
            // inserted row. It returns true when the tracking table already holds the line, false
            // when sth_evrakno_sira is 0, and otherwise the outcome of the UPDATE or insert.
            // MikroIrsaliyeSabitler.islemTipi and satirID must be set before the call, since they
            // steer both branches.
            bool sonuc = false;
            #region 1-Mikroya gönderilecek hareketin, daha önceden aktarılıp aktarılmadığı bakılıyor. Control Parametrelere göre 

            // Returns the sth_RECno of a row matching document type, series, sequence, lot code,
            // the stok_kodu argument and exit depot. It returns 0 when none matches or the query
            // fails. With several matches the first row read is used, and without ORDER BY which
            // row that is is not fixed.
            int durum1 = stokHareketleriAktarilmismi(sth_evraktip, sth_evrakno_seri, sth_evrakno_sira, sth_parti_kodu, stok_kodu, sth_satirno, sth_cikis_depo_no);

            bool durum = false;
            // A non-zero count of active rows (AKTIF=1) holding both tracking numbers means this
            // line was already sent, so the call reports success without writing anything. A
            // failed check counts as not sent.
            durum = evrakSatiriAktarilmismiTakipNoyaGore(tabloAdi, miroliaTakipNo, miroliaTakipNoAna);
            if (durum)
            {
                sonuc = true;
                return sonuc;
            }

            // Sequence 0 is refused before any write. MikroSiraNoBul returns 0 on a failed query,
            // so a numbering failure upstream ends here as false.
            if (sth_evrakno_sira == 0)
            {
                sonuc = false;
                return sonuc;
            }

            #endregion
            #region 2-Hareketin aktarılması

            // A positive sth_RECno means a row for this document line is already in the table.
            // Quantities and amounts are merged into it by UPDATE instead of adding a second row.
            if (durum1 > 0)
            {
                #region 3-Hareket önceden aktarılmışsa sadece mikroya girilmiş sth_RECno bulunuyor

                String sql;

                // The fixed SET assignments are built first and kept in sabitAlanlar, so the
                // additive UPDATE and the GUNCELLE variant write the same fixed columns. Each
                // piece starts with a comma because it follows the last computed assignment.
                // ToString().Replace turns a decimal comma from the current culture into the dot
                // SQL expects; the isk_mas values are ints, so there it finds nothing to replace.
                sql = ",sth_isk_mas1=" + sth_isk_mas1.ToString().Replace(",", ".")
                      + ",sth_isk_mas2=" + sth_isk_mas2.ToString().Replace(",", ".")
                      + ",sth_isk_mas3=" + sth_isk_mas3.ToString().Replace(",", ".")
                      + ",sth_isk_mas4=" + sth_isk_mas4.ToString().Replace(",", ".")
                      + ",sth_isk_mas7=1,sth_isk_mas8=1,sth_isk_mas9=1,sth_isk_mas10=1,sth_promosyon_fl=0"
                      + ",sth_vardiya_tarihi='1899-12-30 00:00:00.000'"
                      + ",sth_fiyfark_esas_evrak_seri=''"
                      + ",sth_fiyfark_esas_evrak_sira=0"
                      + ",sth_fiyfark_esas_satir_no=0"
                      + ",sth_optamam_recid_dbcno=0"
                      + ",sth_optamam_recid_recno=0"
                      + ",sth_oivvergisiz_fl=0,sth_Tevkifat_turu=0"
                      + ",sth_HalKomisyonuKdv=0"
                      + ",sth_iadeTlp_recid_dbcno=0"
                      + ",sth_iadeTlp_recid_recno=0"
                      + ",sth_HalSatisRecid_dbcno=0"
                      + ",sth_HalSatisRecid_recno=0"
                      + ",sth_nakliyedeposu=0,sth_nakliyedurumu=0"
                      + ",sth_ciroprim_dbcno=0,sth_ciroprim_recno=0"
                      + ",sth_yetkili_recid_dbcno=0,sth_yetkili_recid_recno=0"
                      + ",sth_taxfree_fl=0"
                      + ",sth_HalRusum=0"
                      + ",sth_fis_tarihi='1899-12-30 00:00:00.000'";
                string sabitAlanlar = sql;
                // Additive form: each amount column becomes its stored value plus the new rounded
                // value. Example with 2 decimals: stored sth_miktar 5 and incoming 2.346 (rounded
                // to 2.35) give 7.35, and a culture that prints 2,35 is turned into 2.35 by the
                // Replace. In SQL Server the right-hand sides of SET read the row as it was before
                // this UPDATE, so the cost columns copy the sth_tutar stored before the addition.
                sql = " UPDATE STOK_HAREKETLERI SET "   +
                    "sth_miktar=(sth_miktar + " + Math.Round(sth_miktar, frmServerGiris.virguldenSonraOkunacakMiktarUzunluk).ToString().Replace(",", ".") + ")," +
                    "sth_miktar2=(sth_miktar + " + Math.Round(sth_miktar, frmServerGiris.virguldenSonraOkunacakMiktarUzunluk).ToString().Replace(",", ".") + ")," +
                    "sth_tutar=(sth_tutar+" + Math.Round(sth_tutar, frmServerGiris.virguldenSonraOkunacakMiktarUzunluk).ToString().Replace(",", ".") + ")," +
                    "sth_iskonto1=(sth_iskonto1+" + Math.Round(sth_iskonto1, 5).ToString().Replace(",", ".") + "),"+
                    "sth_iskonto2=(sth_iskonto2+" + Math.Round(sth_iskonto2, 5).ToString().Replace(",", ".") + ")," +
                    "sth_iskonto3=(sth_iskonto3+" + Math.Round(sth_iskonto3, 5).ToString().Replace(",", ".") + ")," +
                    "sth_iskonto4=(sth_iskonto4+" + Math.Round(sth_iskonto4, 5).ToString().Replace(",", ".") + ")," +
                    "sth_iskonto5=(sth_iskonto5+" + Math.Round(sth_iskonto5, 5).ToString().Replace(",", ".") + ")," +
                    "sth_vergi=(sth_vergi+" + Math.Round(sth_vergi, frmServerGiris.virguldenSonraOkunacakMiktarUzunluk).ToString().Replace(",", ".") + ")," +
                    "sth_maliyet_ana=sth_tutar,sth_maliyet_orjinal=sth_tutar,sth_maliyet_alternatif=(sth_tutar/sth_alt_doviz_kuru)" +
                    sql+
                    " where sth_RECno=" + durum1;
                // In GUNCELLE mode the computed columns are overwritten with the incoming values
                // instead of being added to. Example: stored 5 and incoming 2 give 2, where the
                // additive form gives 7. The fixed assignments come from sabitAlanlar unchanged.
                if (MikroIrsaliyeSabitler.islemTipi == "GUNCELLE")
                {
                    sql = " UPDATE STOK_HAREKETLERI SET " +
                    "sth_miktar=(" + Math.Round(sth_miktar, frmServerGiris.virguldenSonraOkunacakMiktarUzunluk).ToString().Replace(",", ".") + ")," +
                    "sth_miktar2=(" + Math.Round(sth_miktar, frmServerGiris.virguldenSonraOkunacakMiktarUzunluk).ToString().Replace(",", ".") + ")," +
                    "sth_tutar=(" + Math.Round(sth_tutar, frmServerGiris.virguldenSonraOkunacakMiktarUzunluk).ToString().Replace(",", ".") + ")," +
                    "sth_iskonto1=(" + Math.Round(sth_iskonto1, 5).ToString().Replace(",", ".") + ")," +
                    "sth_iskonto2=(" + Math.Round(sth_iskonto2, 5).ToString().Replace(",", ".") + ")," +
                    "sth_iskonto3=(" + Math.Round(sth_iskonto3, 5).ToString().Replace(",", ".") + ")," +
                    "sth_iskonto4=(" + Math.Round(sth_iskonto4, 5).ToString().Replace(",", ".") + ")," +
                    "sth_iskonto5=(" + Math.Round(sth_iskonto5, 5).ToString().Replace(",", ".") + ")," +
                    "sth_vergi=(" + Math.Round(sth_vergi, frmServerGiris.virguldenSonraOkunacakMiktarUzunluk).ToString().Replace(",", ".") + ")," +
                    "sth_maliyet_ana=sth_tutar,sth_maliyet_orjinal=sth_tutar,sth_maliyet_alternatif=(sth_tutar/sth_alt_doviz_kuru)" +
                    sabitAlanlar + 
                    " where sth_RECno=" + durum1;

                }

                // The result is whatever SQLCalistir reports. An UPDATE that matches no row still
                // counts as success there, and no message box appears because 0 is passed.
                sonuc = SQLCalistir(sql, 0);

                #endregion
            }
            else if (durum1 == 0 || MikroIrsaliyeSabitler.islemTipi == "GUNCELLE")
            {
                #region 4-Hareket hareketler tablosuna aktarılmamışsa
                // Reached when no matching row was found, or in GUNCELLE mode with a result that
                // is not positive. With a negative result outside GUNCELLE, neither branch runs
                // and the method returns false.
                SqlConnection conn = new SqlConnection(db.connString);
                try
                {
                    conn.Open();
                    #region 4.1-Hareketler tablosuna aktarma işlemi

                    // In edit modes the adapter loads the one row whose sth_Guid equals satirID.
                    // For a new line (islemTipi empty), WHERE 1=0 loads no rows but still gives
                    // the adapter the table's columns, from which it builds a blank row and an
                    // INSERT.
                    string sqlCommand = "SELECT * FROM STOK_HAREKETLERI WITH (NOLOCK)  WHERE sth_Guid=@satirID";
                    if (MikroIrsaliyeSabitler.islemTipi == "")
                    {
                        sqlCommand = "SELECT * FROM STOK_HAREKETLERI WITH (NOLOCK)  WHERE 1=0";
                    }



                    SqlDataAdapter sda = new SqlDataAdapter(sqlCommand, conn);
                    // The parameter is added even when the query text has no @satirID; a null
                    // satirID is sent as an empty string.
                    sda.SelectCommand.Parameters.AddWithValue("@satirID", MikroIrsaliyeSabitler.satirID ?? "");
                    DataSet ds = new DataSet("NORVELIA");
                    // FillSchema with SchemaType.Source copies the table's primary key into the
                    // DataTable. Rows.Find below and the UPDATE that SqlCommandBuilder generates
                    // both need that key.
                    sda.FillSchema(ds, SchemaType.Source, "STOK_HAREKETLERI");
                    sda.Fill(ds, "STOK_HAREKETLERI");
                    DataTable dt;
                    dt = ds.Tables["STOK_HAREKETLERI"];
                    DataRow drKendimiz;
                    if (MikroIrsaliyeSabitler.islemTipi == "")
                    {
                        drKendimiz = dt.NewRow();
                    }
                    else
                    {
                        // Find passes satirID as the primary-key value. If no row has it, Find
                        // returns null, the first indexer assignment throws, and the catch turns
                        // the result to false with nothing written.
                        drKendimiz = dt.Rows.Find(MikroIrsaliyeSabitler.satirID);
                    }
                    // From here every column is assigned on the same DataRow for new and edited
                    // rows alike. An edit therefore rewrites the whole row from the current
                    // properties and constants, including the create user and create date.
                    drKendimiz["sth_DBCno"] = 0;
                    drKendimiz["sth_SpecRECno"] = 0;
                    drKendimiz["sth_iptal"] = 0;
                    drKendimiz["sth_fileid"] = sth_fileid;
                    drKendimiz["sth_hidden"] = 0;
                    drKendimiz["sth_kilitli"] = 0;
                    drKendimiz["sth_degisti"] = 0;
                    drKendimiz["sth_checksum"] = 0;
                    drKendimiz["sth_create_user"] = sth_create_user;
                    drKendimiz["sth_create_date"] = DateTime.Now;
                    drKendimiz["sth_lastup_user"] = sth_create_user;
                    drKendimiz["sth_lastup_date"] = DateTime.Now;
                    drKendimiz["sth_special1"] = sth_special1;
                    drKendimiz["sth_special2"] = sth_special2;
                    drKendimiz["sth_special3"] = sth_special3;
                    drKendimiz["sth_firmano"] = 0;
                    drKendimiz["sth_subeno"] = 0;
                    // The date is handed over as yyyy-MM-dd text with the time part dropped. The
                    // DataRow then has to convert that text to the column's type.
                    drKendimiz["sth_tarih"] = String.Format("{0:yyyy-MM-dd}", sth_tarih);
                    drKendimiz["sth_tip"] = sth_tip;
                    drKendimiz["sth_cins"] = sth_cins;
                    drKendimiz["sth_normal_iade"] = sth_normal_iade;
                    drKendimiz["sth_evraktip"] = sth_evraktip;
                    drKendimiz["sth_evrakno_seri"] = sth_evrakno_seri;
                    drKendimiz["sth_evrakno_sira"] = sth_evrakno_sira;
                    drKendimiz["sth_satirno"] = sth_satirno;
                    drKendimiz["sth_belge_no"] = sth_belge_no;
                    drKendimiz["sth_belge_tarih"] = String.Format("{0:yyyy-MM-dd}", sth_belge_tarih);
                    drKendimiz["sth_stok_kod"] = sth_stok_kod;
                    drKendimiz["sth_isk_mas1"] = sth_isk_mas1;
                    drKendimiz["sth_isk_mas2"] = sth_isk_mas2;
                    drKendimiz["sth_isk_mas3"] = sth_isk_mas3;
                    drKendimiz["sth_isk_mas4"] = sth_isk_mas4;
                    drKendimiz["sth_isk_mas5"] = sth_isk_mas5;
                    drKendimiz["sth_isk_mas6"] = sth_isk_mas6;
                    drKendimiz["sth_isk_mas7"] = 0;
                    drKendimiz["sth_isk_mas8"] = 0;
                    drKendimiz["sth_isk_mas9"] = 0;
                    drKendimiz["sth_isk_mas10"] = 0;
                    drKendimiz["sth_sat_iskmas1"] = sth_sat_iskmas1;
                    drKendimiz["sth_sat_iskmas2"] = sth_sat_iskmas2;
                    drKendimiz["sth_sat_iskmas3"] = sth_sat_iskmas3;
                    drKendimiz["sth_sat_iskmas4"] = sth_sat_iskmas4;
                    drKendimiz["sth_sat_iskmas5"] = 0;
                    drKendimiz["sth_sat_iskmas6"] = 0;
                    drKendimiz["sth_sat_iskmas7"] = 0;
                    drKendimiz["sth_sat_iskmas8"] = 0;
                    drKendimiz["sth_sat_iskmas9"] = 0;
                    drKendimiz["sth_sat_iskmas10"] = 0;
                    drKendimiz["sth_pos_satis"] = 0;
                    drKendimiz["sth_cari_cinsi"] = 0;
                    drKendimiz["sth_cari_kodu"] = sth_cari_kodu;
                    drKendimiz["sth_cari_grup_no"] = 0;
                    drKendimiz["sth_isemri_gider_kodu"] = "";
                    drKendimiz["sth_plasiyer_kodu"] = sth_plasiyer_kodu;
                    drKendimiz["sth_har_doviz_cinsi"] = sth_har_doviz_cinsi;
                    drKendimiz["sth_har_doviz_kuru"] = 1; //1 olacak, her zaman
                    // Each insert queries the database for this rate. dovizKurBul returns 1 on a
                    // failed query and 0 when no row comes back.
                    drKendimiz["sth_alt_doviz_kuru"] = dovizKurBul();
                    drKendimiz["sth_stok_doviz_cinsi"] = 0;
                    drKendimiz["sth_stok_doviz_kuru"] = 1;
                    // Math.Round with no mode rounds halves to the even digit: with 2 decimals,
                    // 2.125 gives 2.12, not 2.13. Quantity uses the quantity-decimals setting and
                    // amount the price-decimals setting.
                    drKendimiz["sth_miktar"] = Math.Round(sth_miktar, frmServerGiris.virguldenSonraOkunacakMiktarUzunluk);
                    drKendimiz["sth_miktar2"] = Math.Round(sth_miktar2, frmServerGiris.virguldenSonraOkunacakMiktarUzunluk);
                    drKendimiz["sth_birim_pntr"] = sth_birim_pntr;
                    drKendimiz["sth_tutar"] = Math.Round(sth_tutar, frmServerGiris.virguldenSonraKacHaneFiyat);
                    drKendimiz["sth_iskonto1"] = sth_iskonto1;
                    drKendimiz["sth_iskonto2"] = sth_iskonto2;
                    drKendimiz["sth_iskonto3"] = sth_iskonto3;
                    drKendimiz["sth_iskonto4"] = sth_iskonto4;
                    drKendimiz["sth_iskonto5"] = sth_iskonto5;
                    drKendimiz["sth_iskonto6"] = sth_iskonto6;
                    drKendimiz["sth_masraf1"] = 0;
                    drKendimiz["sth_masraf2"] = 0;
                    drKendimiz["sth_masraf3"] = 0;
                    drKendimiz["sth_masraf4"] = 0;
                    drKendimiz["sth_vergi_pntr"] = sth_vergi_pntr;
                    drKendimiz["sth_vergi"] = sth_vergi;
                    drKendimiz["sth_masraf_vergi_pntr"] = 0;
                    drKendimiz["sth_masraf_vergi"] = 0;
                    drKendimiz["sth_netagirlik"] = 0;
                    drKendimiz["sth_odeme_op"] = 0;
                    drKendimiz["sth_aciklama"] = sth_aciklama;
                    drKendimiz["sth_sip_uid"] = "00000000-0000-0000-0000-000000000000";
                    drKendimiz["sth_fat_uid"] = "00000000-0000-0000-0000-000000000000";
                    drKendimiz["sth_giris_depo_no"] = sth_giris_depo_no;
                    drKendimiz["sth_cikis_depo_no"] = sth_cikis_depo_no;
                    drKendimiz["sth_malkbl_sevk_tarihi"] = String.Format("{0:yyyy-MM-dd}", sth_belge_tarih);
                    drKendimiz["sth_cari_srm_merkezi"] = sth_cari_srm_merkezi;
                    drKendimiz["sth_stok_srm_merkezi"] = sth_stok_srm_merkezi;
                    drKendimiz["sth_fis_tarihi"] = String.Format("{0:yyyy-MM-dd}", sth_belge_tarih);
                    drKendimiz["sth_fis_sirano"] = 0;
                    drKendimiz["sth_vergisiz_fl"] = 0;
                    drKendimiz["sth_maliyet_ana"] = sth_maliyet_ana;
                    drKendimiz["sth_maliyet_alternatif"] = sth_maliyet_ana;
                    drKendimiz["sth_maliyet_orjinal"] = sth_maliyet_ana;
                    drKendimiz["sth_adres_no"] = sth_adres_no;
                    drKendimiz["sth_parti_kodu"] = sth_parti_kodu;
                    drKendimiz["sth_lot_no"] = sth_lot_no;
                    drKendimiz["sth_kons_uid"] = "00000000-0000-0000-0000-000000000000";
                    drKendimiz["sth_proje_kodu"] = sth_proje_kodu;
                    drKendimiz["sth_exim_kodu"] = "";
                    drKendimiz["sth_otv_pntr"] = sth_otv_pntr;
                    drKendimiz["sth_otv_vergi"] = sth_otv_vergi;
                    drKendimiz["sth_brutagirlik"] = sth_brutagirlik;
                    drKendimiz["sth_disticaret_turu"] = 0;
                    drKendimiz["sth_otvtutari"] = sth_otvtutari;
                    drKendimiz["sth_otvvergisiz_fl"] = sth_otvvergisiz_fl;
                    drKendimiz["sth_oiv_pntr"] = 0;
                    drKendimiz["sth_oiv_vergi"] = 0;
                    drKendimiz["sth_oivvergisiz_fl"] = 0;
                    drKendimiz["sth_fiyat_liste_no"] = sth_fiyat_liste_no;

                    #region sth_Guid kodu

                    // A new row gets a fresh uppercase GUID string; an edited row keeps satirID.
                    // ilkDeger is then the key for the extra record and for the follow-up UPDATE,
                    // so it must equal what was stored.
                    string ilkDeger = "";
                    if (MikroIrsaliyeSabitler.islemTipi == "")
                    {
                        ilkDeger = Guid.NewGuid().ToString().ToUpper();
                    }
                    else
                    {
                        ilkDeger = MikroIrsaliyeSabitler.satirID;
                    }
                    drKendimiz["sth_Guid"] = ilkDeger;
                    #endregion

                    // Only a new row is added to the table. An edited row came from Find and is
                    // already in it; its state is Modified, so Update issues an UPDATE for it.
                    if (MikroIrsaliyeSabitler.islemTipi == "")
                    {
                        dt.Rows.Add(drKendimiz);
                    }
                    // The builder attaches to sda and supplies INSERT and UPDATE commands derived
                    // from the SELECT. It must exist before sda.Update, or the adapter has no
                    // command for the changed row. All changes go out in that one Update call.
                    SqlCommandBuilder cb = new SqlCommandBuilder(sda);
                    sda.Update(ds, "STOK_HAREKETLERI");
                    conn.Close();
                    #endregion


                    // The extra record is written only when sth_sube_sip_uid differs from both
                    // literals compared here. It links to the main row through ilkDeger.
                    if (sth_sube_sip_uid != "0" && sth_sube_sip_uid != "00000000-0000-0000-0000-000000000000")
                    {
                        stokHareketleriEkKaydet(ilkDeger, sth_sube_sip_uid);
                    }


                    // The row is written. The extra record and the lot card creation handle their
                    // own errors. A failing follow-up UPDATE, or an exception from the lot card
                    // check outside the inner try, still turns the result to false.
                    sonuc = true;

                    #region 4.3-Hareketler tablosundan sonradan güncellenecek alanlar

                    string updateSQL;


                    // These assignments run on the freshly inserted row and override several
                    // values set in the DataRow. The cost columns, sth_tutar, sth_vergi and
                    // sth_ilave_edilecek_kdv become 0, sth_isk_mas1 becomes 0 and sth_isk_mas7..10
                    // become 1. Unlike the existing-row list, this one starts without a comma
                    // because it comes first after SET.
                    updateSQL = " sth_isk_mas1=0,sth_isk_mas7=1,sth_isk_mas8=1,sth_isk_mas9=1,sth_isk_mas10=1,sth_promosyon_fl=0"
                        + ",sth_vardiya_tarihi='1899-12-30 00:00:00.000'"
                        + ",sth_fiyfark_esas_evrak_seri=''"
                        + ",sth_fiyfark_esas_evrak_sira=0"
                        + ",sth_fiyfark_esas_satir_no=0"
                        + ",sth_optamam_recid_dbcno=0"
                        + ",sth_optamam_recid_recno=0"
                        + ",sth_oivvergisiz_fl=0,sth_Tevkifat_turu=0"
                        + ",sth_HalKomisyonuKdv=0"
                        + ",sth_iadeTlp_recid_dbcno=0"
                        + ",sth_iadeTlp_recid_recno=0"
                        + ",sth_HalSatisRecid_dbcno=0"
                        + ",sth_HalSatisRecid_recno=0"
                        + ",sth_nakliyedeposu=0,sth_nakliyedurumu=0"
                        + ",sth_ciroprim_dbcno=0,sth_ciroprim_recno=0"
                        + ",sth_yetkili_recid_dbcno=0,sth_yetkili_recid_recno=0"
                        + ",sth_taxfree_fl=0"
                        + ",sth_HalRusum=0"
                        + ",sth_fis_tarihi='1899-12-30 00:00:00.000'"
                        + ",sth_maliyet_ana=0"
                        + ",sth_maliyet_alternatif=0"
                        + ",sth_maliyet_orjinal=0"
                        + ",sth_tutar=0"
                        + ",sth_vergi=0"
                        + ",sth_ilave_edilecek_kdv=0";

                    // Blocks the calling thread for one second before the follow-up UPDATE, so
                    // each inserted line takes at least that long.
                    System.Threading.Thread.Sleep(1000);
                    // The row is found by ilkDeger placed in quotes in the SQL text. If no row
                    // matches, SQLCalistir still returns true.
                    string updateSQL1 = " UPDATE STOK_HAREKETLERI SET " + updateSQL + " where sth_Guid='" + ilkDeger + "'";

                    sonuc = SQLCalistir(updateSQL1, 0);
                    #endregion
                    
                    #region 5-Parti kodu varsa parti lot kartı kontrolü
                    
                    // A failed PARTILOT query counts as no card, so the code goes on to the
                    // tracking check. clsStok.sto_detay_takip must return 1 for a card to be
                    // requested.
                    if (!partiLotKartiVarmi(sth_parti_kodu, sth_lot_no, sth_stok_kod))
                    {
                        if (clsStok.sto_detay_takip(sth_stok_kod) == 1)
                        {
                            try
                            {
                                // The card is created through the web service, not by SQL here.
                                // Its failure is ignored and leaves sonuc as the follow-up UPDATE
                                // set it.
                                partiLotKaydet(sth_stok_kod, sth_parti_kodu, sth_lot_no);
                            }
                            catch { }
                        }
                    }
                    #endregion
                }
                catch
                {
                    // Any exception in the insert path lands here. No transaction wraps the
                    // adapter update, the extra record and the follow-up UPDATE, so anything
                    // already written before the throw stays in the database.
                    conn.Close();
                    sonuc = false;
                }
            }
                #endregion
            #endregion

            return sonuc;
        }
        /// <summary>
        /// Inserts one STOK_HAREKETLERI_EK row that points to the main row through
        /// sthek_related_uid and carries sth_sube_sip_uid; every other column gets a fixed value.
        /// The parameter names hide the class properties of the same names, so inside this method
        /// they mean the arguments. Failures are caught and only close the connection, and the
        /// caller gets no signal.
        /// </summary>
        private void stokHareketleriEkKaydet(string sth_Guid, string sth_sube_sip_uid)
        {
            SqlConnection conn = new SqlConnection(db.connString);
            try
            {
                conn.Open();
                // The column list and the VALUES list are matched by position, so a column added
                // to one must be added at the same place in the other. The next-to-last column,
                // sth_servishar_recid_dbcno, takes the @sth_servishar_uid placeholder.
                using (SqlCommand cmd = new SqlCommand("INSERT INTO STOK_HAREKETLERI_EK (sthek_Guid,sthek_DBCno," +
                                                                                        "sthek_SpecRECno,"+
                                                                                        "sthek_iptal," +
                                                                                        "sthek_fileid," +
                                                                                        "sthek_hidden," +
                                                                                        "sthek_kilitli," +
                                                                                        "sthek_degisti," +
                                                                                        "sthek_checksum," +
                                                                                        "sthek_create_user," +
                                                                                        "sthek_create_date,"+
                                                                                        "sthek_lastup_user," +
                                                                                        "sthek_lastup_date," +
                                                                                        "sthek_special1," +
                                                                                        "sthek_special2," +
                                                                                        "sthek_special3,"+
                                                                                        "sthek_related_uid,"+
                                                                                        "sth_subesip_uid,"+
                                                                                        "sth_bkm_uid,"+
                                                                                        "sth_karsikons_uid,"+
                                                                                        "sth_rez_uid,"+
                                                                                        "sth_optamam_uid,"+
                                                                                        "sth_iadeTlp_uid,"+
                                                                                        "sth_HalSatis_uid,"+
                                                                                        "sth_ciroprim_uid,"+
                                                                                        "sth_iade_evrak_seri," +
                                                                                        "sth_iade_evrak_sira," +
                                                                                        "sth_ismerkezi_kodu," +
                                                                                        "sth_yat_tes_kodu," +
                                                                                        "sth_ihracat_kredi_kodu," +
                                                                                        "sth_diib_belge_no," +
                                                                                        "sth_diib_satir_no,"+
                                                                                        "sth_mensey_ulke_tipi,"+
                                                                                        "sth_mensey_ulke_kodu,"+
                                                                                        "sth_halrehmiktari,"+
                                                                                        "sth_halrehfiyati,"+
                                                                                        "sth_halsandikmiktari,"+
                                                                                        "sth_halsandikfiyati,"+
                                                                                        "sth_halsandikkdvtutari,"+
                                                                                        "sth_HalKomisyonuKdv,"+
                                                                                        "sth_HalRusum,"+
                                                                                        "sth_satistipi,"+
                                                                                        "sth_vardiya_tarihi,"+
                                                                                        "sth_vardiya_no,"+
                                                                                        "sth_direkt_iscilik_1,"+
                                                                                        "sth_direkt_iscilik_2,"+
                                                                                        "sth_direkt_iscilik_3,"+
                                                                                        "sth_direkt_iscilik_4,"+
                                                                                        "sth_direkt_iscilik_5,"+
                                                                                        "sth_genel_uretim_1,"+
                                                                                        "sth_genel_uretim_2,"+
                                                                                        "sth_genel_uretim_3,"+
                                                                                        "sth_genel_uretim_4,"+
                                                                                        "sth_genel_uretim_5,"+
                                                                                        "sth_fis_tarihi2,"+
                                                                                        "sth_fis_sirano2,"+
                                                                                        "sth_fiyfark_esas_evrak_seri,"+
                                                                                        "sth_fiyfark_esas_evrak_sira,"+
                                                                                        "sth_fiyfark_esas_satir_no,"+
                                                                                        "sth_istisna,"+
                                                                                        "sth_otv_tevkifat_turu,"+
                                                                                        "sth_otv_tevkifat_tutari," +
                                                                                        "sth_servishar_recid_dbcno,"+
                                                                                        "sth_bakimsarf_uid) " +
                                                                                        "Values (@sthek_Guid,"+
                                                                                        "@sthek_DBCno," +
                                                                                        "@sthek_SpecRECno,"+
                                                                                        "@sthek_iptal," +
                                                                                        "@sthek_fileid," +
                                                                                        "@sthek_hidden," +
                                                                                        "@sthek_kilitli," +
                                                                                        "@sthek_degisti," +
                                                                                        "@sthek_checksum," +
                                                                                        "@sthek_create_user," +
                                                                                        "@sthek_create_date,"+
                                                                                        "@sthek_lastup_user," +
                                                                                        "@sthek_lastup_date," +
                                                                                        "@sthek_special1," +
                                                                                        "@sthek_special2," +
                                                                                        "@sthek_special3," +
                                                                                        "@sthek_related_uid," +
                                                                                        "@sth_subesip_uid," +
                                                                                        "@sth_bkm_uid," +
                                                                                        "@sth_karsikons_uid," +
                                                                                        "@sth_rez_uid," +
                                                                                        "@sth_optamam_uid," +
                                                                                        "@sth_iadeTlp_uid," +
                                                                                        "@sth_HalSatis_uid," +
                                                                                        "@sth_ciroprim_uid," +
                                                                                        "@sth_iade_evrak_seri," +
                                                                                        "@sth_iade_evrak_sira," +
                                                                                        "@sth_ismerkezi_kodu," +
                                                                                        "@sth_yat_tes_kodu," +
                                                                                        "@sth_ihracat_kredi_kodu," +
                                                                                        "@sth_diib_belge_no," +
                                                                                        "@sth_diib_satir_no," +
                                                                                        "@sth_mensey_ulke_tipi," +
                                                                                        "@sth_mensey_ulke_kodu," +
                                                                                        "@sth_halrehmiktari," +
                                                                                        "@sth_halrehfiyati," +
                                                                                        "@sth_halsandikmiktari," +
                                                                                        "@sth_halsandikfiyati," +
                                                                                        "@sth_halsandikkdvtutari," +
                                                                                        "@sth_HalKomisyonuKdv," +
                                                                                        "@sth_HalRusum," +
                                                                                        "@sth_satistipi," +
                                                                                        "@sth_vardiya_tarihi," +
                                                                                        "@sth_vardiya_no," +
                                                                                        "@sth_direkt_iscilik_1," +
                                                                                        "@sth_direkt_iscilik_2," +
                                                                                        "@sth_direkt_iscilik_3," +
                                                                                        "@sth_direkt_iscilik_4," +
                                                                                        "@sth_direkt_iscilik_5," +
                                                                                        "@sth_genel_uretim_1," +
                                                                                        "@sth_genel_uretim_2," +
                                                                                        "@sth_genel_uretim_3," +
                                                                                        "@sth_genel_uretim_4," +
                                                                                        "@sth_genel_uretim_5," +
                                                                                        "@sth_fis_tarihi2," +
                                                                                        "@sth_fis_sirano2," +
                                                                                        "@sth_fiyfark_esas_evrak_seri," +
                                                                                        "@sth_fiyfark_esas_evrak_sira," +
                                                                                        "@sth_fiyfark_esas_satir_no," +
                                                                                        "@sth_istisna," +
                                                                                        "@sth_otv_tevkifat_turu," +
                                                                                        "@sth_otv_tevkifat_tutari," +
                                                                                        "@sth_servishar_uid," +
                                                                                        "@sth_bakimsarf_uid)", conn))
                {
                    // The extra row gets its own new GUID. The link to the main row is carried by
                    // sthek_related_uid, not by this key.
                    cmd.Parameters.AddWithValue("@sthek_Guid", Guid.NewGuid().ToString().ToUpper());
                    cmd.Parameters.AddWithValue("@sthek_DBCno", 0);
                    cmd.Parameters.AddWithValue("@sthek_SpecRECno", 0);
                    cmd.Parameters.AddWithValue("@sthek_iptal", 0);
                    cmd.Parameters.AddWithValue("@sthek_fileid", 590);
                    cmd.Parameters.AddWithValue("@sthek_hidden", 0);
                    cmd.Parameters.AddWithValue("@sthek_kilitli", 0);
                    cmd.Parameters.AddWithValue("@sthek_degisti", 0);
                    cmd.Parameters.AddWithValue("@sthek_checksum", 0);
                    cmd.Parameters.AddWithValue("@sthek_create_user", 1);
                    // The timestamps are sent as year-first formatted strings, so SQL Server
                    // converts them to the column type.
                    cmd.Parameters.AddWithValue("@sthek_create_date", String.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now));
                    cmd.Parameters.AddWithValue("@sthek_lastup_user", 1);
                    cmd.Parameters.AddWithValue("@sthek_lastup_date", String.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now));
                    cmd.Parameters.AddWithValue("@sthek_special1", "mirolia");
                    cmd.Parameters.AddWithValue("@sthek_special2", "");
                    cmd.Parameters.AddWithValue("@sthek_special3", "");
                    cmd.Parameters.AddWithValue("@sthek_related_uid", sth_Guid);


                    cmd.Parameters.AddWithValue("@sth_subesip_uid", sth_sube_sip_uid);
                    cmd.Parameters.AddWithValue("@sth_bkm_uid", "00000000-0000-0000-0000-000000000000");
                    cmd.Parameters.AddWithValue("@sth_karsikons_uid", "00000000-0000-0000-0000-000000000000");
                    cmd.Parameters.AddWithValue("@sth_rez_uid", "00000000-0000-0000-0000-000000000000");
                    cmd.Parameters.AddWithValue("@sth_optamam_uid", "00000000-0000-0000-0000-000000000000");
                    cmd.Parameters.AddWithValue("@sth_iadeTlp_uid", "00000000-0000-0000-0000-000000000000");
                    cmd.Parameters.AddWithValue("@sth_HalSatis_uid", "00000000-0000-0000-0000-000000000000");
                    cmd.Parameters.AddWithValue("@sth_ciroprim_uid", "00000000-0000-0000-0000-000000000000");
                    cmd.Parameters.AddWithValue("@sth_iade_evrak_seri", "");
                    cmd.Parameters.AddWithValue("@sth_iade_evrak_sira", 0);
                    cmd.Parameters.AddWithValue("@sth_ismerkezi_kodu", "");
                    cmd.Parameters.AddWithValue("@sth_yat_tes_kodu", "");
                    cmd.Parameters.AddWithValue("@sth_ihracat_kredi_kodu", "");
                    cmd.Parameters.AddWithValue("@sth_diib_belge_no", "");
                    cmd.Parameters.AddWithValue("@sth_diib_satir_no", 0);
                    cmd.Parameters.AddWithValue("@sth_mensey_ulke_tipi", 0);
                    cmd.Parameters.AddWithValue("@sth_mensey_ulke_kodu", "");
                    cmd.Parameters.AddWithValue("@sth_halrehmiktari", 0);
                    cmd.Parameters.AddWithValue("@sth_halrehfiyati", 0);
                    cmd.Parameters.AddWithValue("@sth_halsandikmiktari", 0);
                    cmd.Parameters.AddWithValue("@sth_halsandikfiyati", 0);
                    cmd.Parameters.AddWithValue("@sth_halsandikkdvtutari", 0);
                    cmd.Parameters.AddWithValue("@sth_HalKomisyonuKdv", 0);
                    cmd.Parameters.AddWithValue("@sth_HalRusum", 0);
                    cmd.Parameters.AddWithValue("@sth_satistipi", 0);
                    cmd.Parameters.AddWithValue("@sth_vardiya_tarihi", "01.01.1900");
                    cmd.Parameters.AddWithValue("@sth_vardiya_no", 0);
                    cmd.Parameters.AddWithValue("@sth_direkt_iscilik_1", 0);
                    cmd.Parameters.AddWithValue("@sth_direkt_iscilik_2", 0);
                    cmd.Parameters.AddWithValue("@sth_direkt_iscilik_3", 0);
                    cmd.Parameters.AddWithValue("@sth_direkt_iscilik_4", 0);
                    cmd.Parameters.AddWithValue("@sth_direkt_iscilik_5", 0);
                    cmd.Parameters.AddWithValue("@sth_genel_uretim_1", 0);
                    cmd.Parameters.AddWithValue("@sth_genel_uretim_2", 0);
                    cmd.Parameters.AddWithValue("@sth_genel_uretim_3", 0);
                    cmd.Parameters.AddWithValue("@sth_genel_uretim_4", 0);
                    cmd.Parameters.AddWithValue("@sth_genel_uretim_5", 0);
                    cmd.Parameters.AddWithValue("@sth_fis_tarihi2", "01.01.1900");
                    cmd.Parameters.AddWithValue("@sth_fis_sirano2", 0);
                    cmd.Parameters.AddWithValue("@sth_fiyfark_esas_evrak_seri", "");
                    cmd.Parameters.AddWithValue("@sth_fiyfark_esas_evrak_sira", 0);
                    cmd.Parameters.AddWithValue("@sth_fiyfark_esas_satir_no", 0);
                    cmd.Parameters.AddWithValue("@sth_istisna", "");
                    cmd.Parameters.AddWithValue("@sth_otv_tevkifat_turu", 0);
                    cmd.Parameters.AddWithValue("@sth_otv_tevkifat_tutari", 0);
                    cmd.Parameters.AddWithValue("@sth_servishar_uid", 0);
                    cmd.Parameters.AddWithValue("@sth_bakimsarf_uid", "00000000-0000-0000-0000-000000000000");

                    // The using block disposes the command but not the connection, so conn.Close
                    // follows on both the success and the error path.
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
            catch {
                conn.Close();
            }
        }

        /// <summary>
        /// Counts rows in the table named by tabloAdi whose TAKIPNO and TAKIPNOANA equal the
        /// arguments and whose AKTIF is 1, and returns true when the count is not 0. tabloAdi goes
        /// straight into the SQL text, so it must be a valid table name. The two tracking numbers
        /// are parameters, with null sent as empty. Any error returns false, which IrsaliyeKaydet
        /// reads as not yet sent.
        /// </summary>
        public bool evrakSatiriAktarilmismiTakipNoyaGore(string tabloAdi, string miroliaTakipNo, string miroliaTakipNoAna)
        {
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(db.connString);
            try
            {
                conn.Open();
                string sql = "SELECT COUNT(*) AS SAYI FROM "+ tabloAdi +" WHERE TAKIPNO=@takipNo" +
                    " AND TAKIPNOANA=@takipNoAna AND AKTIF=1";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@takipNo", miroliaTakipNo ?? "");
                cmd.Parameters.AddWithValue("@takipNoAna", miroliaTakipNoAna ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                float sayi = 0;
                if (dr.Read())
                {
                    // COUNT(*) always yields one row; its text is parsed as float, and an integer
                    // count parses the same in any culture. Example: 2 matching rows give sayi 2
                    // and a result of true.
                    sayi = float.Parse(dr["SAYI"].ToString());
                }
                // Closing the connection also ends the reader, which is not closed separately
                // here.
                conn.Close();
                if (sayi == 0)
                {
                    sonuc = false;
                }
                else
                {
                    sonuc = true;
                }

            }
            catch
            {
                conn.Close();
                sonuc = false;
            }

            return sonuc;
        }
        /// <summary>
        /// Returns true only when two or more rows hold the tracking pair, with AKTIF ignored. A
        /// count of 0 or 1, or any error, gives false. tabloAdi is placed into the SQL text as in
        /// the method above.
        /// </summary>
        public bool evrakSatiriCiftmiGelmis(string tabloAdi, string miroliaTakipNo, string miroliaTakipNoAna)
        {
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(db.connString);
            try
            {
                conn.Open();
                string sql = "SELECT COUNT(*) AS SAYI FROM " + tabloAdi + " WHERE TAKIPNO=@takipNo" +
                    " AND TAKIPNOANA=@takipNoAna";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@takipNo", miroliaTakipNo ?? "");
                cmd.Parameters.AddWithValue("@takipNoAna", miroliaTakipNoAna ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                float sayi = 0;
                if (dr.Read())
                {
                    sayi = float.Parse(dr["SAYI"].ToString());
                }
                conn.Close();
                // Example: a count of 1 sets sonuc to false explicitly, a count of 0 leaves the
                // initial false, and a count of 3 gives true.
                if (sayi == 1)
                {
                    sonuc = false;
                }
                else if (sayi > 1) {
                    sonuc = true;
                }

            }
            catch
            {
                conn.Close();
                sonuc = false;
            }

            return sonuc;
        }
        /// <summary>
        /// Delegates lot card creation to the web service at the Url set in the constructor.
        /// Exceptions reach the caller, and IrsaliyeKaydet ignores them.
        /// </summary>
        private void partiLotKaydet(string sth_stok_kod, string sth_parti_kodu, int sth_lot_no)
        {
            ws.partiLotKaydet(sth_stok_kod, sth_parti_kodu, sth_lot_no);
        }

        /// <summary>
        /// Returns true when PARTILOT has any row with this lot code, lot number and stock code,
        /// and null codes are sent as empty strings. A failed query gives false, the same answer as
        /// a missing card. The connection is closed on each path and again in finally; Close on a
        /// closed connection does nothing.
        /// </summary>
        private bool partiLotKartiVarmi(string sth_parti_kodu, int sth_lot_no, string sth_stok_kod)
        {
            bool sonuc = false;
            string sql = "SELECT * FROM PARTILOT WHERE pl_partikodu=@partiKodu "+
                " AND pl_lotno=@lotNo AND pl_stokkodu=@stokKodu";
            SqlConnection conn = new SqlConnection(db.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@partiKodu", sth_parti_kodu ?? "");
                cmd.Parameters.AddWithValue("@lotNo", sth_lot_no);
                cmd.Parameters.AddWithValue("@stokKodu", sth_stok_kod ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    sonuc = true;
                }
                dr.Close();

                conn.Close();
            }
            catch { conn.Close(); }
            finally
            {
                conn.Close();
            }
            return sonuc;
        }
        // Creación del Método SQLCalistir.
        #region SQLCalistir
        public bool SQLCalistir(string sql, int mesajCiksinmi)
        {
            // Runs one statement on its own connection. With mesajCiksinmi equal to 1, a
            // confirmation box appears only after the statement succeeds. Errors show no message;
            // the result is false then, true after the statement ran.
            SqlConnection conn = new SqlConnection(db.connString);
            try
            {
                conn.Open();
                // The SQL runs exactly as given, with no parameters, so callers build and escape
                // the text themselves, as sth_logKaydet does with tirnakKacir.
                SqlCommand komut = new SqlCommand(sql, conn);
                komut.ExecuteNonQuery();
                conn.Close();
                if (mesajCiksinmi == 1)
                {
                    MessageBox.Show("İşlem Yapıldı", "ONAY", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return true;
            }
            catch
            {
                conn.Close();
                return false;
            }
        }
        #endregion

        // Creación del Método degerBosIse con sus distintos parametros (string, bool, float). 
        #region degerBosIse
        public string degerBosIse(string deger, string degerBosIseDonecekDeger)
        {
            // Returns the fallback for null or an empty string and the original value otherwise. A
            // string of spaces counts as a value and comes back unchanged.
            string sonuc = deger;
            if (deger == "" || deger == null)
            {
                sonuc = degerBosIseDonecekDeger;

            }
            return sonuc;
        }
        public bool degerBosIse(bool deger, bool degerBosIseDonecekDeger)
        {
            bool sonuc = deger;
            if (deger.ToString() == "")
            {
                sonuc = degerBosIseDonecekDeger;

            }
            return sonuc;
        }
        public float degerBosIse(float deger, float degerBosIseDonecekDeger)
        {
            float sonuc = deger;
            if (deger.ToString() == "")
            {
                sonuc = degerBosIseDonecekDeger;

            }
            return sonuc;
        }
        #endregion

        // Creación del Método dovizKurBul.
        public float dovizKurBul()
        {
            // Asks the database function dbo.fn_KurBul for a rate at the server's current date,
            // with two fixed arguments, and returns it as float. A NULL result (empty text) gives
            // 1, no row gives 0 and any error gives 1. The value is written to sth_alt_doviz_kuru
            // on every inserted row.
            SqlConnection conn = new SqlConnection(db.connString);
            try
            {
                conn.Open();
                string sql = "SELECT dbo.fn_KurBul(GetDate(),1,1) AS KUR";
                SqlCommand cmd = new SqlCommand(sql, conn);
                SqlDataReader dr = cmd.ExecuteReader();
                float sonuc = 0;

                if (dr.Read())
                {
                    if (dr["KUR"].ToString() == "")
                    {
                        sonuc = 1;
                    }
                    else
                    {
                        // The value from SQL is printed and parsed in the same current culture, so
                        // the decimal separator survives the round trip. float keeps only about
                        // seven significant digits of it.
                        sonuc = float.Parse(dr["KUR"].ToString());
                    }
                }
                dr.Close();
                conn.Close();
                return sonuc;
            }
            catch
            {
                conn.Close();
                return 1;
            }
        }

        // Creación del Método MikroSiraNoVarmi
        public bool MikroSiraNoVarmi(int sth_tip, int sth_cins, int sth_normal_iade, int sth_evraktip, string sth_evrakno_seri, int sth_evrakno_sira)
        {
            // Reports whether any row already has this series and sequence for the given type,
            // kind, normal/return flag and document type. An error sets tespit to 1, so a failed
            // check answers true, as if the number were taken. The integer filters go into the SQL
            // text, with the sequence quoted, and only the series is a parameter.
            bool sonuc = false;
            int tespit = 0;

            SqlConnection conn = new SqlConnection(db.connString);
            try
            {
                conn.Open();
                string sql = "SELECT COUNT(*) AS SONUC  FROM STOK_HAREKETLERI WITH (NOLOCK) WHERE sth_evrakno_seri=@seri AND sth_evrakno_sira='" + sth_evrakno_sira + "'  AND sth_cins=" + sth_cins + " AND sth_tip=" + sth_tip + " AND sth_evraktip=" + sth_evraktip + " and sth_normal_iade=" + sth_normal_iade;
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@seri", sth_evrakno_seri ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    tespit = int.Parse(dr["SONUC"].ToString());
                }

                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
                tespit = 1;
            }

            if (tespit == 0) sonuc = false; else sonuc = true;

            return sonuc;
        }

        // Creación del Método MikroSiraNoBul
        public int MikroSiraNoBul(int sth_tip, int sth_cins, int sth_normal_iade, int sth_evraktip, string sth_evrakno_seri)
        {
            // Returns one more than the largest sequence used for this series and filter set;
            // ISNULL makes an unused series start at 1. Example: sequences 1, 2 and 7 in use give
            // 8. Errors give 0, which IrsaliyeKaydet refuses as a sequence.
            int sonuc = 0;

            SqlConnection conn = new SqlConnection(db.connString);
            try
            {
                conn.Open();
                string sql = "SELECT ISNULL(MAX(sth_evrakno_sira),0) AS SONUC  FROM STOK_HAREKETLERI WITH (NOLOCK) WHERE sth_evrakno_seri=@seri  AND sth_cins=" + sth_cins + " AND sth_tip=" + sth_tip + " AND sth_evraktip=" + sth_evraktip + " and sth_normal_iade=" + sth_normal_iade;
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@seri", sth_evrakno_seri ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    sonuc = int.Parse(dr["SONUC"].ToString()) + 1;
                }
                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
                sonuc = 0;
            }

            return sonuc;
        }

        public int MikroSatirSiraNoBul(int sth_tip, int sth_cins, int sth_normal_iade, int sth_evraktip, string sth_evrakno_seri,int sth_evrakno_sira)
        {
            int sonuc = 0;
            SqlConnection conn = new SqlConnection(db.connString);
            try
            {
                conn.Open();
                string sql = "SELECT ISNULL(MAX(sth_satirno),-1) AS SONUC  FROM STOK_HAREKETLERI WITH (NOLOCK) WHERE sth_evrakno_seri=@seri  AND sth_cins=" + sth_cins + " AND sth_tip=" + sth_tip + " AND sth_evraktip=" + sth_evraktip + " and sth_normal_iade=" + sth_normal_iade + " and sth_evrakno_sira=" + sth_evrakno_sira;
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@seri", sth_evrakno_seri ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    sonuc = int.Parse(dr["SONUC"].ToString()) + 1;
                }
                dr.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
                sonuc = 0;
            }

            return sonuc;
        }


        // Creación del Método stokHareketleriAktarilmismi 
        public bool stokHareketleriAktarilmismi_old(int sth_evraktip, string sth_evrakno_seri, int sth_evrakno_sira,int sth_satirno)
        {
          
            // Answers whether a row exists for this type, series, sequence and line number by
            // counting. sayi starts at 1, so a missing result row would read as true, and errors
            // return false.
            SqlConnection conn = new SqlConnection(db.connString);
            try
            {
                conn.Open();
                string sql = "SELECT COUNT(*) AS SAYI FROM STOK_HAREKETLERI WHERE sth_evraktip=" + sth_evraktip + " AND sth_evrakno_seri=@seri AND sth_evrakno_sira=" + sth_evrakno_sira + " AND sth_satirno=" + sth_satirno;
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@seri", sth_evrakno_seri ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                int sayi = 1;
                
                if (dr.Read())
                {
                    sayi = int.Parse(dr["SAYI"].ToString());
                }
                dr.Close();
                conn.Close();
                if (sayi == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                conn.Close();
                return false;
            }

        }

       

        /// <summary>
        /// Returns the sth_RECno of a row matching document type, series, sequence, lot code, stock
        /// code and exit depot, or 0 when none matches or the query fails. Only the first row read
        /// is returned, and with several matches that row is not fixed, since the query has no
        /// ORDER BY. Because 0 covers both failure and no match, a caller cannot tell them apart.
        /// </summary>
        public int stokHareketleriAktarilmismi(int sth_evraktip, string sth_evrakno_seri, int sth_evrakno_sira, string sth_parti_kodu,string stok_kodu, int sth_cikis_depo_no)
        {
            int sonuc = 0;
            SqlConnection conn = new SqlConnection(db.connString);
            try
            {
                conn.Open();
                string sql = "SELECT sth_RECno as SAYI FROM STOK_HAREKETLERI WHERE sth_evraktip=" + sth_evraktip + " AND sth_evrakno_seri=@seri AND sth_evrakno_sira=" + sth_evrakno_sira + " AND sth_parti_kodu=@partiKodu and sth_stok_kod=@stokKodu and sth_cikis_depo_no="+sth_cikis_depo_no;
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@seri", sth_evrakno_seri ?? "");
                cmd.Parameters.AddWithValue("@partiKodu", sth_parti_kodu ?? "");
                cmd.Parameters.AddWithValue("@stokKodu", stok_kodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    sonuc = int.Parse(dr["SAYI"].ToString());
                }
                dr.Close();
                conn.Close();
                return sonuc;
            }
            catch
            {
                conn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Same lookup as the overload above, with the exit depot written into the SQL as a quoted
        /// literal. IrsaliyeKaydet calls this overload, and a positive result sends it into the
        /// merge UPDATE.
        /// </summary>
        public int stokHareketleriAktarilmismi(int sth_evraktip, string sth_evrakno_seri, int sth_evrakno_sira, string sth_parti_kodu, string stok_kodu, int sth_satirno, int sth_cikis_depo_no) 
        {
            int sonuc = 0;
            SqlConnection conn = new SqlConnection(db.connString);
            try
            {
                conn.Open();
                string sql = "SELECT sth_RECno as SAYI FROM STOK_HAREKETLERI WHERE sth_evraktip=" + sth_evraktip + " AND sth_evrakno_seri=@seri AND sth_evrakno_sira=" + sth_evrakno_sira + " AND sth_parti_kodu=@partiKodu and sth_stok_kod=@stokKodu and sth_cikis_depo_no='"+ sth_cikis_depo_no+"'";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@seri", sth_evrakno_seri ?? "");
                cmd.Parameters.AddWithValue("@partiKodu", sth_parti_kodu ?? "");
                cmd.Parameters.AddWithValue("@stokKodu", stok_kodu ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    sonuc = int.Parse(dr["SAYI"].ToString());
                }
                dr.Close();
                conn.Close();
                return sonuc;
            }
            catch
            {
                conn.Close();
                return 0;
            }
        }

        /// <summary>
        /// Returns a new uppercase GUID string in the same form IrsaliyeKaydet stores in sth_Guid;
        /// it reads nothing from the database.
        /// </summary>
        public string sth_RECnoBul()
        {
            return System.Guid.NewGuid().ToString().ToUpper();
        }


        /// <summary>
        /// Inserts one MBTEVRAKTAKIP row that ties the series, sequence and row identifier to the
        /// tracking pair and table name, stamped by the server's GETDATE(). mikroSira and IDTAKIPNO
        /// are sent as text, so the column types decide the conversion. Returns true only when the
        /// INSERT ran. It does not look for an existing row, so calling it twice records the line
        /// twice.
        /// </summary>
        public bool evrakTakipKaydet(String mikroSeri,int mikroSira, string mikroSatirNo, string tabloAdi, string miroliaTakipNo, string miroliaTakipNoAna,int IDTAKIPNO)
        {
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(db.connString);
            try
            {
                conn.Open();
                string sql = "INSERT INTO [dbo].[MBTEVRAKTAKIP]\r\n           ([MIKROSERI]\r\n           ,[MIKROSIRA]\r\n           ,[MIKROSGUID]\r\n           ,[TABLOADI]\r\n           ,[MBTTAKIPNO]\r\n           ,[MBTTAKIPNOANA]\r\n           ,[BAGLISATIRID]\r\n           ,[ZAMAN])\r\n     VALUES\r\n           (@mikroSeri,@mikroSira,@mikroSatirNo,@tabloAdi,@miroliaTakipNo,@miroliaTakipNoAna,@idTakipNo,GETDATE())";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@mikroSeri", mikroSeri ?? "");
                cmd.Parameters.AddWithValue("@mikroSira", mikroSira.ToString());
                cmd.Parameters.AddWithValue("@mikroSatirNo", mikroSatirNo ?? "");
                cmd.Parameters.AddWithValue("@tabloAdi", tabloAdi ?? "");
                cmd.Parameters.AddWithValue("@miroliaTakipNo", miroliaTakipNo ?? "");
                cmd.Parameters.AddWithValue("@miroliaTakipNoAna", miroliaTakipNoAna ?? "");
                cmd.Parameters.AddWithValue("@idTakipNo", IDTAKIPNO.ToString());
                cmd.ExecuteNonQuery();
                conn.Close();
                sonuc = true;
            }
            catch { sonuc = false; conn.Close(); }

            return sonuc;
        }
        /// <summary>
        /// Turns a numeric type code given as text into the "code:label" text that sth_logKaydet
        /// stores as EVRAKTIPI. Codes 0 to 16 and 93 to 98 have labels; anything else, including
        /// null or a code with spaces, maps to the 99 label. Several labels end with a space, and
        /// that space is part of the stored text, so lookups in evrakVarmi must use this method's
        /// output.
        /// </summary>
        private string stharEvrakTipi(string tip) 
        {
            string sonuc = "";
            if (tip == "0") { sonuc = "0:Depo Çıkış Fişi"; }
            else if (tip == "1") { sonuc = "1:Çıkış İrsaliyesi "; }
            else if (tip == "2") { sonuc = "2:Depo Transfer Fişi"; }
            else if (tip == "3") { sonuc = "3:Giriş Faturası"; }
            else if (tip == "4") { sonuc = "4:Çıkış Faturası "; }
            else if (tip == "5") { sonuc = "5:Stoklara İthalat Masraf Yansıtma Dekontu"; }
            else if (tip == "6") { sonuc = "6:Stok Virman Fişi "; }
            else if (tip == "7") { sonuc = "7:Üretim Giriş Çıkış Fişi"; }
            else if (tip == "8") { sonuc = "8:İlave Enflasyon Maliyet Fişi"; }
            else if (tip == "9") { sonuc = "9:Stoklara İlave Maliyet Yedirme Fişi"; }
            else if (tip == "10") { sonuc = "10:Antrepolardan Mal Millileştirme Fişi "; }
            else if (tip == "11") { sonuc = "11:Antrepolar Arası Transfer Fişi "; }
            else if (tip == "12") { sonuc = "12:Depo Giriş Fişi "; }
            else if (tip == "13") { sonuc = "13:Giriş İrsaliyesi "; }
            else if (tip == "14") { sonuc = "14:Fason Giriş Çıkış Fişi"; }
            else if (tip == "15") { sonuc = "15:Depolar Arası Satış Fişi"; }
            else if (tip == "16") { sonuc = "16:Stok Gider Pusulası Fişi"; }
            else if (tip == "93") { sonuc = "93:Üretim Fişi"; }
            else if (tip == "94") { sonuc = "94:Satın Alma Talepleri"; }
            else if (tip == "95") { sonuc = "95:Sıcak Sipariş"; }
            else if (tip == "96") { sonuc = "96:Depo Sayım"; }
            else if (tip == "97") { sonuc = "97:Şube Sipariş"; }
            else if (tip == "98") { sonuc = "98:Reyon Sipariş"; }
            else { sonuc = "99:Bilinmeyen Evrak Tipi"; }
            return sonuc;
        }
        

        /// <summary>
        /// Writes one ZZZ_LOGS row for a terminal document, unless a row with the same terminal,
        /// series, sequence and mapped type is already there. evrakTip is replaced by its label
        /// before both the check and the insert, so the stored type is the label text. The local db
        /// hides the class field of the same name. The date keeps only year, month and day, with a
        /// zero time.
        /// </summary>
        public void sth_logKaydet(String terminalID,string evrakSeri, string evrakSira, string evrakTip, string terminalEvrakID, string aciklama,DateTime tarih)
        {
            DB db = new DB();

            evrakTip = stharEvrakTipi(evrakTip);

            // evrakVarmi also returns false when its query fails, so a lookup error leads to an
            // insert attempt.
            if (evrakVarmi(terminalID, evrakSeri, evrakSira, evrakTip) == false)
            {
                // Each text value is escaped by tirnakKacir and placed inside quotes. A null
                // argument comes back null and concatenates as nothing, giving '' in the SQL.
                db.SQLCalistir("INSERT INTO ZZZ_LOGS(TERMINALID,TARIH,EVRAKSERI,EVRAKSIRA,EVRAKTIPI,ACIKLAMA,EVRAKID) VALUES" +
                    " ('" + tirnakKacir(terminalID) + "','"+ String.Format("{0:yyyy-MM-dd 00:00:00}", tarih) + "','"+ tirnakKacir(evrakSeri) + "','"+ tirnakKacir(evrakSira) + "','"+ tirnakKacir(evrakTip) + "','"+ tirnakKacir(aciklama) + "','"+ tirnakKacir(terminalEvrakID) + "')",0);
            }

        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: a'b becomes
        /// a''b. Null stays null.
        /// </summary>
        private string tirnakKacir(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }
        /// <summary>
        /// Returns true when ZZZ_LOGS already holds a row with these four values, which are passed
        /// as parameters. It connects through DB.connStr, a different member from the db.connString
        /// used elsewhere in this class. Any error returns false.
        /// </summary>
        private bool evrakVarmi(string terminalID, string evrakSeri, string evrakSira, string evrakTip)
        {
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(DB.connStr);
            try
            {
                conn.Open();
                string sql = "SELECT * FROM ZZZ_LOGS WHERE TERMINALID=@terminalID AND EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND EVRAKTIPI=@evrakTip";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@terminalID", terminalID ?? "");
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@evrakTip", evrakTip ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    sonuc = true;
                }
                dr.Close();
                conn.Close();
            }
            catch { conn.Close(); }

            return sonuc;
        }
    }
}
