/*
 * Creates, fills and upgrades local SQL Server Compact databases: one main database and one
 * database per company. It also answers a few lookups from the company database or from a web
 * service. The public string fields hold the CREATE TABLE and CREATE INDEX scripts, and the setup
 * methods run them in order: a database method deletes and recreates the .sdf file, a table method
 * then runs the table scripts before the index scripts, and IlkVerileriAlAnaDB then copies rows
 * from the web service into the main database. GuncellemeleriYap instead parses the same table
 * scripts to add missing tables and columns to a company database that already exists. State is
 * shared through the ws proxy field, the static dbIslemBilgisi summary and the static
 * frmServerGiris settings (connection strings, database folder, service URL).
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Management; 

namespace WS
{
    partial class IslemlerOflline
    {
        /// <summary>
        /// One proxy shared by the instance methods. Each method that calls it first sets Url from
        /// frmServerGiris.webServiceUrlOffline, so a changed address takes effect on the next call.
        /// WebServisBaglantiTesti builds its own proxy and leaves this one untouched.
        /// </summary>
        WS.WSOtomasyonOffline.WebService ws = new WSOtomasyonOffline.WebService();

        #region Tablolarýn Create Script'leri

        /// <summary>
        /// Main-database table. IlkVerileriAlAnaDB selects only DB_Guid, DB_kod and DB_isim, so
        /// VERSIYON and VARSAYILAN stay NULL in rows it inserts.
        /// </summary>
        public string VERI_TABANLARI = "CREATE TABLE VERI_TABANLARI (" +
            "DB_Guid nvarchar(100) NULL," +
	        "DB_kod nvarchar(25) NULL," +
	        "DB_isim nvarchar(100) NULL," +
	        "VERSIYON int null," +
	        "VARSAYILAN int null)";

        public string KULLANICILAR = "CREATE TABLE KULLANICILAR (" +
            "User_Guid nvarchar(100) NULL," +
            "User_no int NULL," +
            "User_name nvarchar(50) NULL)";

        public string KUR_ISIMLERI = "CREATE TABLE KUR_ISIMLERI (" +
            "Kur_Guid nvarchar(100) NULL," +
            "Kur_No int null, " +
            "Kur_sembol nvarchar(3) NULL, " +
            "Kur_adi nvarchar(100) NULL, " +
            "Kur_orjAdi nvarchar(100) NULL)";

        public string DOVIZ_KURLARI = "CREATE TABLE DOVIZ_KURLARI (" +
            "dov_Guid nvarchar(100) NULL," +
            "dov_no int null," +
            "dov_tarih datetime null," +
            "dov_fiyat1 float null," +
	        "dov_fiyat2 float null," +
	        "dov_fiyat3 float null," +
	        "dov_fiyat4 float null)";

        /// <summary>
        /// The comma inside IDENTITY(1,1) is why GuncellemeleriYap tracks parenthesis depth.
        /// Splitting on every comma would cut this column definition into "ID int IDENTITY(1" and
        /// "1) PRIMARY KEY NOT NULL".
        /// </summary>
        public string SAYIM = "CREATE TABLE SAYIM (ID int IDENTITY(1,1) PRIMARY KEY NOT NULL, " +
            "EVRAKSERI nvarchar(50), " + 
            "EVRAKSIRA int," +
            "BELGENO nvarchar(50) NULL, " +
            "TAKIPNO nvarchar(100) NULL, " +
            "TARIH datetime NULL, " +
            "DEPOKODU nvarchar(50) NULL," +
            "STOKKODU nvarchar(50) NULL," +
            "PARTIKODU NVARCHAR (50) NULL," +
            "LOTNO int NULL," +
            "SERINO NVARCHAR (50) NULL, " +
            "MIKTAR float NULL, " +
            "BIRIMKODU nvarchar(50) NULL, " +
            "BARKOD nvarchar(255) NULL, " +
            "TERMINALNO int NULL, " +
            "KULLANICIKODU int NULL, " +
            "AKTARILDI int NULL)";

        /// <summary>
        /// SonStokHarEvrakNoOnline reads MAX(EVRAKSIRA) from this table for a given series and
        /// EVRAKTIPI. MIKTAR and TESLIMMIKTAR share one string segment but are two separate columns
        /// for the upgrade parser, which splits on top-level commas.
        /// </summary>
        public string EVRAKLARIM = "CREATE TABLE EVRAKLARIM (ID int IDENTITY(1,1) PRIMARY KEY NOT NULL, " +
            "EVRAKSERI nvarchar(50), " + 
            "EVRAKSIRA int," +
            "BELGENO nvarchar(50) NULL," +
            "SATIRNO int, " +
            "TAKIPNO nvarchar(100) NULL," + 
            "MUSTERIKODU NVARCHAR(50) NULL," +
            "ADRESNO int NULL, " +
            "TARIH datetime NULL, " +
            "DEPOKODU nvarchar(50) NULL, " +
            "HEDEFDEPOKODU nvarchar(50) NULL," +
            "STOKKODU nvarchar(50) NULL," +
            "PARTIKODU NVARCHAR (50) NULL," +
            "LOTNO int NULL," +
            "SERINO NVARCHAR (50) NULL, " +
            "MIKTAR float NULL,TESLIMMIKTAR float NULL, " +
            "BIRIMKODU nvarchar(50) NULL," +
            "DOVIZTIPI NVARCHAR(3) NULL," +
            "FIYAT FLOAT NULL," +
            "ISKONTO1 FLOAT NULL," +
            "ISKONTO2 float NULL," +
            "ISKONTO3 FLOAT NULL," +
            "ISKONTO4 FLOAT NULL," +
            "ISKONTO1TOPLAM FLOAT NULL," +
            "ISKONTO2TOPLAM FLOAT NULL," +
            "ISKONTO3TOPLAM FLOAT NULL," +
            "ISKONTO4TOPLAM FLOAT NULL," +
            "KDVORANI FLOAT NULL," +
            "KDVTOPLAMI FLOAT NULL," +
            "ARATOPLAM FLOAT NULL," +
            "EVRAKTIPI NVARCHAR(25) NULL," +
            "GIRISCIKISTIPI nvarchar(25) NULL," +
            "NORMALIADE NVARCHAR (10) NULL," +
            "KOLINO int NULL, " +
            "BARKOD nvarchar(255) NULL, " +
            "TERMINALNO int NULL, " +
            "KULLANICIKODU int NULL, " +
            "AKTARILDI int NULL," +
            "SIPGUID NVARCHAR(100) NULL," +
            "SSIPGUID NVARCHAR(100) NULL," +
            "ACIKLAMA NVARCHAR(50) NULL," +
            "NETAGIRLIK float NULL," +
            "BRUTAGIRLIK float NULL)";

        /// <summary>
        /// Same column list as EVRAKLARIM up to SSIPGUID. ACIKLAMA, NETAGIRLIK and BRUTAGIRLIK are
        /// not present here.
        /// </summary>
        public string KONTROLEVRAKLARIM = "CREATE TABLE KONTROLEVRAKLARIM (ID int IDENTITY(1,1) PRIMARY KEY NOT NULL, " +
            "EVRAKSERI nvarchar(50), " +
            "EVRAKSIRA int," +
            "BELGENO nvarchar(50) NULL," +
            "SATIRNO int, " +
            "TAKIPNO nvarchar(100) NULL," +
            "MUSTERIKODU NVARCHAR(50) NULL," +
            "ADRESNO int NULL, " +
            "TARIH datetime NULL, " +
            "DEPOKODU nvarchar(50) NULL, " +
            "HEDEFDEPOKODU nvarchar(50) NULL," +
            "STOKKODU nvarchar(50) NULL," +
            "PARTIKODU NVARCHAR (50) NULL," +
            "LOTNO int NULL," +
            "SERINO NVARCHAR (50) NULL, " +
            "MIKTAR float NULL,TESLIMMIKTAR float NULL, " +
            "BIRIMKODU nvarchar(50) NULL," +
            "DOVIZTIPI NVARCHAR(3) NULL," +
            "FIYAT FLOAT NULL," +
            "ISKONTO1 FLOAT NULL," +
            "ISKONTO2 float NULL," +
            "ISKONTO3 FLOAT NULL," +
            "ISKONTO4 FLOAT NULL," +
            "ISKONTO1TOPLAM FLOAT NULL," +
            "ISKONTO2TOPLAM FLOAT NULL," +
            "ISKONTO3TOPLAM FLOAT NULL," +
            "ISKONTO4TOPLAM FLOAT NULL," +
            "KDVORANI FLOAT NULL," +
            "KDVTOPLAMI FLOAT NULL," +
            "ARATOPLAM FLOAT NULL," +
            "EVRAKTIPI NVARCHAR(25) NULL," +
            "GIRISCIKISTIPI nvarchar(25) NULL," +
            "NORMALIADE NVARCHAR (10) NULL," +
            "KOLINO int NULL, " +
            "BARKOD nvarchar(255) NULL, " +
            "TERMINALNO int NULL, " +
            "KULLANICIKODU int NULL, " +
            "AKTARILDI int NULL," +
            "SIPGUID NVARCHAR(100) NULL," +
            "SSIPGUID NVARCHAR(100) NULL)";

        /// <summary>
        /// Created only as part of the company script list. No index script exists for this table.
        /// </summary>
        public string AKTARIMTABLOSU = "CREATE TABLE AKTARIMTABLOSU (ID int IDENTITY(1,1) PRIMARY KEY NOT NULL, " +
            "TABLOADI nvarchar(50), " +
            "SONGUNCELLEMETARIHI datetime NULL)";


        public string ETIKET = "CREATE TABLE ETIKET (ID int IDENTITY(1,1) PRIMARY KEY NOT NULL, " +
            "EVRAKSERI nvarchar(50), " + 
            "EVRAKSIRA int," + 
            "TAKIPNO nvarchar(100) NULL," + 
            "TARIH datetime NULL," +
            "DEPOKODU nvarchar(50) NULL," +             
            "STOKKODU nvarchar(50) NULL," +
            "PARTIKODU NVARCHAR (50) NULL," +
            "LOTNO int NULL," + 
            "SERINO NVARCHAR (50) NULL, " + 
            "MIKTAR float NULL, " +
            "BIRIMKODU nvarchar(50) NULL, " +
            "BARKOD nvarchar(255) NULL, " +
            "TERMINALNO int NULL, " +
            "KULLANICIKODU int NULL, " +
            "AKTARILDI int NULL)";

        public string STOKLAR = "CREATE TABLE STOKLAR (sto_Guid nvarchar(100) NULL," +
            "sto_kod nvarchar(50) NULL," +
            "sto_isim  nvarchar(50) NULL," +
            "sto_birim1_ad  nvarchar(25) NULL," +
	        "sto_birim2_ad nvarchar(25) NULL," +
	        "sto_birim3_ad nvarchar(25) NULL," +
	        "sto_birim4_ad nvarchar(25) NULL," +
            "sto_uretici_kodu nvarchar(25) NULL," +
            "sto_birim1_katsayi float NULL," +
	        "sto_birim2_katsayi float NULL," +
	        "sto_birim3_katsayi float null," +
	        "sto_birim4_katsayi float null," +
            "sto_detay_takip int null," +
            "sto_perakende_vergi FLOAT NULL," +
            "sto_toptan_vergi FLOAT NULL," +
            "sto_renk_kodu nvarchar(25) null," +
            "sto_beden_kodu  nvarchar(25) null," +
            "sto_sezon_kodu nvarchar(25) null," +
            "sto_model_kodu nvarchar(25) null," +    
            "sto_reyon_kodu nvarchar(25) null," +
            "sto_sat_cari_kod nvarchar(25) null," +
            "sto_birim1_agirlik float NULL," +
	        "sto_birim2_agirlik float NULL," +
	        "sto_birim3_agirlik float NULL," +
	        "sto_birim4_agirlik float NULL)";

        public string BARKOD_TANIMLARI = "CREATE TABLE BARKOD_TANIMLARI (bar_Guid nvarchar(100) NULL," +
            "bar_stokkodu nvarchar(50) NULL," +
            "bar_kodu nvarchar(255) NULL,"+
	        "bar_birimpntr int null,"+
	        "bar_partikodu  nvarchar(50) NULL,"+
	        "bar_lotno int null,"+
	        "bar_serino_veya_bagkodu NVARCHAR(50) NULL," +
	        "bar_bedenpntr int null,"+
	        "bar_renkpntr int null)";

        public string SERILER = "CREATE TABLE SERILER (SERINO nvarchar(100) NULL," +
            "STOKKODU nvarchar(100) NULL)";

        public string PARTILOT = "CREATE TABLE PARTILOT (pl_Guid nvarchar(100) NULL," +
            "pl_stokkodu nvarchar(50) NULL," +
            "pl_partikodu nvarchar(50) NULL," +
	        "pl_lotno int null," +
	        "pl_uretim_tar datetime null," +
	        "pl_son_kullanim_tar datetime null)";

        public string CARI_HESAPLAR = "CREATE TABLE CARI_HESAPLAR (cari_Guid nvarchar(100) NULL," +
            "cari_kod  nvarchar(100) NULL," +
            "cari_unvan1  nvarchar(100) NULL," +
            "cari_unvan2 nvarchar(100) NULL," +
	        "cari_doviz_cinsi int NULL," +
	        "cari_efatura_fl int NULL," +
	        "cari_vdaire_adi nvarchar(50) null)";

        public string CARI_HESAP_ADRESLERI = "CREATE TABLE CARI_HESAP_ADRESLERI (adr_Guid nvarchar(100) NULL," +
            "adr_cari_kod  nvarchar(100) NULL," +
            "adr_adres_no nvarchar(50) NULL," +
            "adr_cadde nvarchar(100) NULL," +
	        "adr_mahalle nvarchar(100) NULL," +
	        "adr_sokak nvarchar(100) NULL," +
	        "adr_ilce nvarchar(100) NULL," +
	        "adr_il nvarchar(50) NULL," +
	        "adr_Semt nvarchar(50) NULL," +
	        "adr_Daire_No NVARCHAR(50) NULL)";

        public string DEPOLAR = "CREATE TABLE DEPOLAR (dep_Guid nvarchar(100) NULL," +
            "dep_no int null," +
            "dep_adi nvarchar(25) NULL)";

        /// <summary>
        /// The table name GuncellemeleriYap uses is parsed from the script text (MBTADRESYERLESIM),
        /// not taken from this field's name. The tab before PARTIKODU is removed by Trim and by the
        /// whitespace split that extracts column names.
        /// </summary>
        public string ADRESYERLESIM = "CREATE TABLE MBTADRESYERLESIM(" +
            "ID int IDENTITY(1,1) NOT NULL," +
            "TERMINALNO nvarchar(10) NOT NULL," +
            "KULLANICIADI nvarchar(25) NOT NULL," +
            "EVRAKSERI nvarchar(8) NULL," +
            "EVRAKSIRA int NULL," +
            "TARIH datetime NOT NULL," +
            "KAYITZAMANI datetime NOT NULL," +
            "GUNCELLEMEZAMANI datetime NOT NULL," +
            "DEPONO int NOT NULL," +
            "STOKKODU nvarchar(50) NOT NULL," +
            "\tPARTIKODU nvarchar(50) NULL," +
            "LOTNO int NULL," +
            "SERINUMARASI nvarchar(100) NULL," +
            "MIKTAR float NOT NULL," +
            "SIRANO int NULL," +
            "BAGLISATIRID nvarchar(50) NULL," +
            "ADRESKODU nvarchar(50) NOT NULL," +
            "OKUTULANBARKOD nvarchar(500) NOT NULL," +
            "TAKIPNOANA nvarchar(100) NULL," +
            "TAKIPNO nvarchar(100) NULL," +
            "EVRAKTIPI nvarchar(50) NOT NULL," +
            "GIRISCIKISTIPI nvarchar(25) NOT NULL," +
            "NORMALIADE nvarchar(10) NOT NULL," +
            "KOLINO int NULL,"+
            "AKTARILDI int NOT NULL," +
            "BARKODTEK bigint NULL)";
        
        public string ADRESKODLARI = "CREATE TABLE MBTADRESKODLARI(" +
            "ID int IDENTITY(1,1) NOT NULL," +
            "ADRESKODU NVARCHAR(25) NULL," +
            "DEPONO NVARCHAR(25) NULL," +
            "EN FLOAT NULL," +
            "BOY FLOAT NULL," +
            "YUKSEKLIK FLOAT NULL," +
            "MAKSIMUMAGIRLIK FLOAT NULL," +
            "STOKKODU NVARCHAR(50) NULL)";
        
        /// <summary>
        /// KullaniciGirisKontrol matches rows here on KULLANICIADI, SIFRE and AKTIF=1.
        /// KullaniciYetkileriniYukle joins this table to MBTYETKILER to take DEPONO and REYONKODU.
        /// </summary>
        public string MBTKULLANICILAR = "CREATE TABLE MBTKULLANICILAR(" +
                    "ID int IDENTITY(1,1) NOT NULL," +
                    "TERMINALNO int NULL," +
                    "KULLANICIADI NVARCHAR(25) NULL," +
                    "SIFRE NVARCHAR(25) NULL," +
                    "DEPONO NVARCHAR(25) NULL," +
                    "REYONKODU NVARCHAR(25) NULL," +
                    "AKTIF INT NULL)";
        
        public string MBTYETKILER = "CREATE TABLE MBTYETKILER(" +
                    "ID int IDENTITY(1,1) NOT NULL," +
                    "KULLANICIADI NVARCHAR(25) NULL," +
                    "MODULKODU NVARCHAR(50) NULL," +
                    "IZIN INT NULL)";

        /// <summary>
        /// Most columns here are NOT NULL. When GuncellemeleriYap adds one of them to an existing
        /// table, it drops the NOT NULL part, so TERMINALNO becomes "TERMINALNO nvarchar(10)".
        /// </summary>
        public string MBTSAYIMLAR = "CREATE TABLE MBTSAYIMLAR(\r\n" +
	"\tID int IDENTITY(1,1) NOT NULL,\r\n" +
	"\tTERMINALNO nvarchar(10) NOT NULL,\r\n" +
	"\tKULLANICIADI nvarchar(25) NOT NULL,\r\n" +
	"\tEVRAKSERI nvarchar(8) NOT NULL,\r\n" +
	"\tEVRAKSIRA int NOT NULL,\r\n" +
	"\tTARIH datetime NOT NULL,\r\n" +
	"\tKAYITZAMANI datetime NOT NULL,\r\n" +
	"\tGUNCELLEMEZAMANI datetime NOT NULL,\r\n" +
	"\tDEPONO int NOT NULL,\r\n" +
	"\tSTOKKODU nvarchar(50) NOT NULL,\r\n" +
	"\tPARTIKODU nvarchar(50) NULL,\r\n" +
	"\tLOTNO int NULL,\r\n" +
	"\tSERINUMARASI nvarchar(100) NULL,\r\n" +
	"\tMIKTAR float NOT NULL,\r\n" +
	"\tSIRANO int NOT NULL,\r\n" +
	"\tBAGLISATIRID int NOT NULL,\r\n" +
	"\tADRESKODU nvarchar(50) NOT NULL,\r\n" +
	"\tOKUTULANBARKOD nvarchar(500) NOT NULL,\r\n" +
	"\tTAKIPNOANA nvarchar(100) NULL,\r\n" +
	"\tTAKIPNO nvarchar(100) NULL,\r\n" +
	"\tEVRAKTIPI nvarchar(50) NOT NULL,\r\n" +
	"\tGIRISCIKISTIPI nvarchar(3) NOT NULL,\r\n" +
	"\tNORMALIADE nvarchar(10) NOT NULL,\r\n" +
	"\tAKTIF int NOT NULL,ONAY int NOT NULL,BARKODTEK int NOT NULL,PALETNO int NOT NULL)";

        /// <summary>
        /// DepoKisitVarmi reads DEPOKODLARI as a single string. DepoListesi treats "" or "HEPSI" as
        /// no restriction; any other value is rewritten ('*' to a quote, '.' to a comma) into an IN
        /// list.
        /// </summary>
        public string MBTDEPOKISITLAMA = "CREATE TABLE MBTDEPOKISITLAMA ("+ 
            "KULLANICIADI NVARCHAR(25) NULL," +
            "EVRAKTIPI NVARCHAR(50) NULL," +
            "DEPOKODLARI NVARCHAR(1500) NULL)";


        /// <summary>
        /// The last column, PALETNO, has no trailing comma. The upgrade loop still emits it,
        /// because it also closes a column when it reaches the end of the body.
        /// </summary>
        public string ZZZ_MBTETIKETLERIMIZ = "CREATE TABLE ZZZ_MBTETIKETLERIMIZ(\r\n" +
        	"\tID int IDENTITY(1,1) NOT NULL,\r\n" +
        	"\tEVRAKSERI nvarchar(255) NOT NULL,\r\n" +
        	"\tEVRAKSIRA int NOT NULL,\r\n" +
        	"\tSTOKKODU nvarchar(100) NULL,\r\n" +
        	"\tSTOKADI nvarchar(255) NULL,\r\n" +
        	"\tSTOKYABANCIISMI nvarchar(255) NULL,\r\n" +
        	"\tSTOKKISAISMI nvarchar(255) NULL,\r\n" +
        	"\tISEMRINO nvarchar(255) NULL,\r\n" +
        	"\tPARTIKODU nvarchar(100) NULL,\r\n" +
        	"\tLOTNO int NOT NULL,\r\n" +
        	"\tMARKAKODU nvarchar(100) NULL,\r\n" +
        	"\tKUTUMIKTARI nvarchar(100) NULL,\r\n" +
        	"\tOZELKOD3 nvarchar(100) NULL,\r\n" +
        	"\tOZELKOD4 nvarchar(100) NULL,\r\n" +
        	"\tOZELKOD5 nvarchar(100) NULL,\r\n" +
        	"\tOZELKOD6 nvarchar(100) NULL,\r\n" +
        	"\tOZELKOD7 nvarchar(100) NULL,\r\n" +
        	"\tOZELKOD8 nvarchar(100) NULL,\r\n" +
        	"\tOZELKOD9 nvarchar(100) NULL,\r\n" +
        	"\tOZELKOD10 nvarchar(100) NULL,\r\n" +
        	"\tMUSTERIKODU nvarchar(100) NULL,\r\n" +
        	"\tUNVAN nvarchar(255) NULL,\r\n" +
        	"\tDEPOKODU nvarchar(100) NULL,\r\n" +
        	"\tTARIH datetime NOT NULL,\r\n" +
        	"\tKAYITZAMANI datetime NOT NULL,\r\n" +
        	"\tGUNCELLEMEZAMANI datetime NOT NULL,\r\n" +
        	"\tKULLANICIKODU nvarchar(100) NULL,\r\n" +
        	"\tMAKINAADI nvarchar(100) NULL,\r\n" +
        	"\tMIKTAR float NOT NULL,\r\n" +
        	"\tYAZDIRILDIMI int NOT NULL,\r\n" +
        	"\tYAZDIRMASAYISI int NOT NULL,\r\n" +
        	"\tUSERID int NOT NULL,\r\n" +
        	"\tAMBALAJSEKLI nvarchar(100) NULL,\r\n" +
        	"\tBARKOD nvarchar(255) NULL,\r\n" +
        	"\tBARKODTEK bigint NULL,\r\n" +
            "    PALETNO int NULL\r\n" +
        ")";

        #endregion

        #region Indexlerin Create Script'leri

        /// <summary>
        /// Index scripts are run only by AnaTablolariOlustur and SirketTablolariOlustur, after the
        /// tables they reference exist. GuncellemeleriYap does not create indexes for tables it
        /// adds.
        /// </summary>
        private string sqlIndexVERI_TABANLARI = "CREATE INDEX VERI_TABANLARI_NDX ON VERI_TABANLARI (DB_kod ASC, DB_isim ASC)";

        private string sqlIndexKULLANICILAR = "CREATE INDEX KULLANICILAR_NDX ON KULLANICILAR (User_no ASC, User_name ASC)";

        private string sqlIndexKUR_ISIMLERI = "CREATE INDEX KUR_ISIMLERI_NDX ON KUR_ISIMLERI (Kur_No ASC, Kur_adi ASC)";

        private string sqlIndexDOVIZ_KURLARI = "CREATE INDEX DOVIZ_KURLARI_NDX ON DOVIZ_KURLARI (dov_no ASC, dov_tarih DESC)";

        private string sqlIndexSAYIM = "CREATE INDEX SAYIM_NDX ON SAYIM (EVRAKSERI ASC, EVRAKSIRA ASC, STOKKODU ASC, PARTIKODU ASC, LOTNO ASC)";

        private string sqlIndexEVRAKLARIM = "CREATE INDEX EVRAKLARIM_NDX ON EVRAKLARIM (EVRAKSERI ASC, EVRAKSIRA ASC, SATIRNO ASC,STOKKODU ASC, PARTIKODU ASC, LOTNO ASC)";

        private string sqlIndexKONTROLEVRAKLARIM = "CREATE INDEX KONTROLEVRAKLARIM_NDX ON KONTROLEVRAKLARIM (EVRAKSERI ASC, EVRAKSIRA ASC,SATIRNO ASC, STOKKODU ASC, PARTIKODU ASC, LOTNO ASC)";

        private string sqlIndexETIKET = "CREATE INDEX ETIKET_NDX ON ETIKET (EVRAKSERI ASC, EVRAKSIRA ASC, STOKKODU ASC, PARTIKODU ASC, LOTNO ASC)";

        private string sqlIndexADRESYERLESIM = "CREATE INDEX MBTADRESYERLESIM_NDX ON MBTADRESYERLESIM (EVRAKSERI ASC, EVRAKSIRA ASC,SIRANO ASC, STOKKODU ASC, PARTIKODU ASC, LOTNO ASC)";

        private string sqlIndexZZZ_MBTETIKETLERIMIZ = "CREATE INDEX ZZZ_MBTETIKETLERIMIZ_NDX ON ZZZ_MBTETIKETLERIMIZ (BARKODTEK ASC, PALETNO ASC)";

        private string sqlIndexSTOKLAR = "CREATE INDEX STOKLAR_NDX ON STOKLAR (sto_kod ASC, sto_isim ASC)";

        private string sqlIndexBARKOD_TANIMLARI = "CREATE INDEX BARKOD_TANIMLARI_NDX ON BARKOD_TANIMLARI (bar_kodu ASC, bar_stokkodu ASC, bar_partikodu ASC,bar_lotno ASC)";

        private string sqlIndexSERILER = "CREATE INDEX SERILER_NDX ON SERILER (SERINO ASC, STOKKODU ASC)";

        private string sqlIndexPARTILOT = "CREATE INDEX PARTILOT_NDX ON PARTILOT (pl_stokkodu ASC, pl_partikodu ASC,pl_lotno ASC)";

        private string sqlIndexCARI_HESAPLAR = "CREATE INDEX CARI_HESAPLAR_NDX ON CARI_HESAPLAR (cari_kod ASC, cari_unvan1 ASC)";

        private string sqlIndexCARI_HESAP_ADRESLERI = "CREATE INDEX CARI_HESAP_ADRESLERI_NDX ON CARI_HESAP_ADRESLERI (adr_cari_kod ASC, adr_adres_no ASC)";

        private string sqlIndexDEPOLAR = "CREATE INDEX DEPOLAR_NDX ON DEPOLAR (dep_no ASC, dep_adi ASC)";
        #endregion

        #region Veritabani Kurulumu

        /// <summary>
        /// Returns the fallback when the value is null or empty, otherwise the value itself.
        /// </summary>
        public static string degerBosIse(string deger, string degerBosIseDonecekDeger)
        {
            string s = deger;
            // Only null and "" count as empty. A whitespace string such as "  " is returned
            // unchanged rather than replaced by the fallback.
            if (deger == "" || deger == null)
            {
                s = degerBosIseDonecekDeger;
            }
            return s;
        }

        /// <summary>
        /// True when the offline web service answers its connection test. Any failure, a wrong
        /// address or a timeout included, is reported as false.
        /// </summary>
        public static bool WebServisBaglantiTesti()
        {
            // A fresh proxy keeps this static test independent of any instance's ws field and its
            // Url.
            WS.WSOtomasyonOffline.WebService wsTest = new WSOtomasyonOffline.WebService();
            wsTest.Url = frmServerGiris.webServiceUrlOffline;
            try
            {
                return wsTest.BaglantiTesti();
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Creates an empty main database (MikroDesktop.sdf). A file left from an earlier setup is
        /// deleted first, so the setup always starts from an empty database.
        /// </summary>
        public void anaDatabaseKur()
        {
            DatabaseOlustur(frmServerGiris.connectionStringCEAna);
        }

        /// <summary>
        /// Creates an empty company database named after the company, deleting an earlier one.
        /// </summary>
        public void sirketDatabaseKur(string DBSirket)
        {
            DatabaseOlustur("Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket + ".sdf");
        }

        private void DatabaseOlustur(string connectionString)
        {
            // The file path is everything after the first '='. For "Data Source=C:\db\FIRMA.sdf"
            // this gives "C:\db\FIRMA.sdf", so the string is expected to carry only the Data
            // Source key, as sirketDatabaseKur builds it.
            string dosya = connectionString.Substring(connectionString.IndexOf('=') + 1).Trim();
            if (System.IO.File.Exists(dosya))
            {
                System.IO.File.Delete(dosya);
            }
            // SqlCeEngine.CreateDatabase throws when the file already exists, which is why the
            // delete above must run first.
            SqlCeEngine en = new SqlCeEngine(connectionString);
            en.CreateDatabase();
            en.Dispose();
            // Records the created file in the static summary string, which later steps overwrite.
            dbIslemBilgisi = "DB:" + dosya;
        }

        /// <summary>
        /// The main database holds the ERP's shared tables: databases, users, currency names and
        /// exchange rates.
        /// </summary>
        public void AnaTablolariOlustur()
        {
            // The four tables are created before their indexes, because CREATE INDEX fails on a
            // table that does not exist yet.
            string cs = frmServerGiris.connectionStringCEAna;
            TabloOlustur(VERI_TABANLARI, cs);
            TabloOlustur(KULLANICILAR, cs);
            TabloOlustur(KUR_ISIMLERI, cs);
            TabloOlustur(DOVIZ_KURLARI, cs);

            TabloOlustur(sqlIndexVERI_TABANLARI, cs);
            TabloOlustur(sqlIndexKULLANICILAR, cs);
            TabloOlustur(sqlIndexKUR_ISIMLERI, cs);
            TabloOlustur(sqlIndexDOVIZ_KURLARI, cs);
        }

        /// <summary>
        /// Fills the main database's tables from the web service. Each table is cleared and then
        /// loaded whole, one parameterised INSERT per row.
        /// </summary>
        public void IlkVerileriAlAnaDB(int ilkKurulumMu, DateTime sonGuncellemeTarihi)
        {
            // TabloyuServistenDoldur calls the shared ws field, so its Url has to be set before
            // the four loads below.
            ws.Url = frmServerGiris.webServiceUrlOffline;
            string cs = frmServerGiris.connectionStringCEAna;

            TabloyuServistenDoldur("SELECT DB_Guid,DB_kod,DB_isim FROM VERI_TABANLARI", "VERI_TABANLARI", cs);
            TabloyuServistenDoldur("SELECT User_Guid,User_no,User_name FROM KULLANICILAR", "KULLANICILAR", cs);
            TabloyuServistenDoldur("SELECT Kur_Guid,Kur_No,Kur_sembol,Kur_adi,Kur_orjAdi FROM KUR_ISIMLERI", "KUR_ISIMLERI", cs);
            TabloyuServistenDoldur("SELECT dov_Guid,dov_no,dov_tarih,dov_fiyat1,dov_fiyat2,dov_fiyat3,dov_fiyat4 FROM DOVIZ_KURLARI", "DOVIZ_KURLARI", cs);
        }

        private void TabloyuServistenDoldur(string sorgu, string tabloAdi, string connectionString)
        {
            // The table name is passed along with the query, and the first table of the returned
            // DataSet is the one used.
            DataSet ds = ws.DataSetDondur(sorgu, tabloAdi);
            // With no DataSet or no table, the method returns before the DELETE, so the local
            // table keeps its previous rows.
            if (ds == null || ds.Tables.Count == 0) return;
            DataTable dt = ds.Tables[0];

            // The local rows are cleared before the insert loop. If an insert later fails, the
            // rows inserted before it stay and the rest are missing, since no transaction covers
            // the DELETE and the loop.
            sqlCalistir("DELETE FROM " + tabloAdi, false, connectionString);

            // Column names come from the returned DataTable, so each one must exist in the local
            // table. For the three-column VERI_TABANLARI query the result is "INSERT INTO
            // VERI_TABANLARI (DB_Guid,DB_kod,DB_isim) VALUES (@p0,@p1,@p2)".
            string kolonlar = "";
            string degerler = "";
            for (int k = 0; k < dt.Columns.Count; k++)
            {
                kolonlar += (k > 0 ? "," : "") + dt.Columns[k].ColumnName;
                degerler += (k > 0 ? "," : "") + "@p" + k;
            }
            string sql = "INSERT INTO " + tabloAdi + " (" + kolonlar + ") VALUES (" + degerler + ")";

            SqlCeConnection cn = new SqlCeConnection(connectionString);
            try
            {
                cn.Open();
                foreach (DataRow row in dt.Rows)
                {
                    // Rows marked Deleted cannot be read by index, so they are skipped.
                    if (row.RowState == DataRowState.Deleted) continue;
                    SqlCeCommand cmd = new SqlCeCommand(sql, cn);
                    for (int k = 0; k < dt.Columns.Count; k++)
                    {
                        // Parameter @pk takes column k of the row, matching the placeholder order
                        // built above. A null cell arrives as DBNull.Value.
                        cmd.Parameters.Add("@p" + k, row[k]);
                    }
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                cn.Close();
                // The count is dt.Rows.Count, taken after the loop.
                dbIslemBilgisi = tabloAdi + ":" + dt.Rows.Count;
            }
            catch (SqlCeException ex)
            {
                cn.Close();
                // Only SqlCeException is caught here and shown to the user. An exception of any
                // other type propagates to the caller.
                VeriAlmaHatasiGoster(ex, tabloAdi);
            }
            cn.Dispose();
        }

        /// <summary>
        /// Shows that the data of a table could not be taken.
        /// </summary>
        private static void VeriAlmaHatasiGoster(Exception ex, string tabloAdi)
        {
            MessageBox.Show(ex.Message.ToString() + " " + tabloAdi + " Verileri Alinirken Hata Olustu", "VERI ALMA HATASI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Creates the company database's tables and their indexes.
        /// </summary>
        public void SirketTablolariOlustur(string DBSirket)
        {
            string cs = "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket;
            // All table scripts run before any index script, because each index needs its table.
            // There are 19 table scripts and 13 index scripts; AKTARIMTABLOSU and the five MBT
            // tables get no index.
            foreach (string script in SirketTabloScriptleri())
            {
                TabloOlustur(script, cs);
            }

            TabloOlustur(sqlIndexSAYIM, cs);
            TabloOlustur(sqlIndexEVRAKLARIM, cs);
            TabloOlustur(sqlIndexKONTROLEVRAKLARIM, cs);
            TabloOlustur(sqlIndexETIKET, cs);
            TabloOlustur(sqlIndexADRESYERLESIM, cs);
            TabloOlustur(sqlIndexZZZ_MBTETIKETLERIMIZ, cs);
            TabloOlustur(sqlIndexSTOKLAR, cs);
            TabloOlustur(sqlIndexBARKOD_TANIMLARI, cs);
            TabloOlustur(sqlIndexSERILER, cs);
            TabloOlustur(sqlIndexPARTILOT, cs);
            TabloOlustur(sqlIndexCARI_HESAPLAR, cs);
            TabloOlustur(sqlIndexCARI_HESAP_ADRESLERI, cs);
            TabloOlustur(sqlIndexDEPOLAR, cs);
        }

        private string[] SirketTabloScriptleri()
        {
            // This single list drives both creation in SirketTablolariOlustur and upgrading in
            // GuncellemeleriYap. A new table script added here is therefore created in new
            // databases and added to existing ones.
            return new string[] { SAYIM, EVRAKLARIM, KONTROLEVRAKLARIM, AKTARIMTABLOSU, ETIKET, STOKLAR, BARKOD_TANIMLARI, SERILER, PARTILOT, CARI_HESAPLAR, CARI_HESAP_ADRESLERI, DEPOLAR, ADRESYERLESIM, ADRESKODLARI, MBTKULLANICILAR, MBTYETKILER, MBTSAYIMLAR, MBTDEPOKISITLAMA, ZZZ_MBTETIKETLERIMIZ };
        }

        /// <summary>
        /// Brings an existing company database up to the scripts above: a missing table is created,
        /// and a column of a script that the table lacks is added (without NOT NULL, since the
        /// table may already hold rows). A database made by SirketTablolariOlustur needs nothing.
        /// </summary>
        public void GuncellemeleriYap(string DBSirket)
        {
            string cs = "Data Source=" + frmServerGiris.dbKlasorYolu + DBSirket + ".sdf";
            foreach (string script in SirketTabloScriptleri())
            {
                // The first '(' in every script follows the table name. In "CREATE TABLE SAYIM (ID
                // ...", the text between the keyword and '(' is " SAYIM ", which Trim reduces to
                // "SAYIM".
                int ac = script.IndexOf('(');
                string tabloAdi = script.Substring("CREATE TABLE".Length, ac - "CREATE TABLE".Length).Trim();
                // A null result means the table could not be read, so the whole script runs with
                // its NOT NULL columns intact, which is harmless on an empty table.
                System.Collections.Generic.List<string> mevcutKolonlar = TablonunKolonlari(tabloAdi, cs);
                if (mevcutKolonlar == null)
                {
                    TabloOlustur(script, cs);
                    continue;
                }

                // The body runs from the first '(' to the last ')'. Every script ends with the ')'
                // that closes CREATE TABLE, so inner parentheses such as nvarchar(50) stay inside
                // the body.
                string govde = script.Substring(ac + 1, script.LastIndexOf(')') - ac - 1);
                // derinlik counts open parentheses. bas marks where the current column definition
                // starts.
                int derinlik = 0, bas = 0;
                // The loop runs one step past the last character (i == govde.Length) so the final
                // column, which has no trailing comma, is still emitted.
                for (int i = 0; i <= govde.Length; i++)
                {
                    if (i < govde.Length && govde[i] == '(') derinlik++;
                    if (i < govde.Length && govde[i] == ')') derinlik--;
                    // A column ends only at a comma at depth 0. In "ID int IDENTITY(1,1) PRIMARY
                    // KEY NOT NULL," the inner comma is at depth 1 and is kept.
                    if (i == govde.Length || (govde[i] == ',' && derinlik == 0))
                    {
                        // Trim removes the spaces, tabs and \r\n that some scripts place around a
                        // column definition.
                        string kolon = govde.Substring(bas, i - bas).Trim();
                        bas = i + 1;
                        if (kolon == "") continue;
                        // The first whitespace-separated token is the column name. "\tPARTIKODU
                        // nvarchar(50) NULL" gives "PARTIKODU".
                        string kolonAdi = kolon.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)[0];
                        // Names are compared case-insensitively, so "sto_kod" in the script
                        // matches "STO_KOD" in the table and is not added twice.
                        if (mevcutKolonlar.Exists(x => string.Equals(x, kolonAdi, StringComparison.OrdinalIgnoreCase))) continue;
                        // Removes every NOT NULL, with any whitespace before it. "DEPONO int NOT
                        // NULL" becomes "DEPONO int", giving "ALTER TABLE MBTSAYIMLAR ADD DEPONO
                        // int".
                        string tanim = System.Text.RegularExpressions.Regex.Replace(kolon, @"\s+NOT\s+NULL", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                        sqlCalistir("ALTER TABLE " + tabloAdi + " ADD " + tanim, false, cs);
                    }
                }
            }
            // Overwrites the static summary with the company name once all scripts have been
            // checked.
            dbIslemBilgisi = "GUNCELLEME:" + DBSirket;
        }

        /// <summary>
        /// The column names of a table, or null when the table cannot be read (it does not exist).
        /// </summary>
        private static System.Collections.Generic.List<string> TablonunKolonlari(string tabloAdi, string connectionString)
        {
            System.Collections.Generic.List<string> kolonlar = null;
            SqlCeConnection cn = new SqlCeConnection(connectionString);
            try
            {
                cn.Open();
                // WHERE 1=0 returns no rows but still gives the result schema, so FieldCount and
                // GetName list the table's columns without reading any data.
                SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM " + tabloAdi + " WHERE 1=0", cn);
                SqlCeDataReader dr = cmd.ExecuteReader();
                // The list is created only after ExecuteReader succeeds, so an empty list means a
                // table with no columns, and null means the read failed.
                kolonlar = new System.Collections.Generic.List<string>();
                for (int i = 0; i < dr.FieldCount; i++)
                {
                    kolonlar.Add(dr.GetName(i));
                }
                dr.Close();
                cmd.Dispose();
                cn.Close();
            }
            catch (SqlCeException)
            {
                cn.Close();
                // Only SqlCeException is mapped to null. GuncellemeleriYap reads null as "table
                // missing" and creates it.
                kolonlar = null;
            }
            cn.Dispose();
            return kolonlar;
        }
        #endregion



        /// <summary>
        /// Gives the highest document sequence number for a series: from the local EVRAKLARIM
        /// table, or from the web service. The caller decides what to add to it.
        /// </summary>
        public int SonStokHarEvrakNoOnline(string evrakSeri, int sth_cins, int sth_tip, int sth_evraktip, int sth_cikis_depo_no, string miroliaEvrakTipi, string calismaModuOfflineMi)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            int sonuc = 0;
            // Only the string "0" takes the local path. Any other value, null included, goes to
            // the web service.
            if (calismaModuOfflineMi == "0")
            {
                //Þirket Veritabanýna baðlanýlýr
                SqlCeConnection SirketBaglanti = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
                try
                {
                    SirketBaglanti.Open();
                    // MAX over no matching rows returns NULL. For example, with no rows for the
                    // series the reader yields DBNull, its ToString is "", and the result stays 0;
                    // with rows holding EVRAKSIRA 3 and 7 it returns 7.
                    string ComStr = "SELECT MAX(EVRAKSIRA) as SONUC FROM EVRAKLARIM WHERE EVRAKSERI=@evrakSeri AND EVRAKTIPI=@evrakTipi";
                    SqlCeCommand komut = new SqlCeCommand(ComStr, SirketBaglanti);
                    // A null argument is replaced by "", so the parameter always carries a string
                    // value.
                    komut.Parameters.Add("@evrakSeri", evrakSeri ?? "");
                    komut.Parameters.Add("@evrakTipi", miroliaEvrakTipi ?? "");
                    SqlCeDataReader dr = komut.ExecuteReader();
                    if (dr.Read())
                    {
                        if (dr["SONUC"].ToString() != "")
                        {
                            sonuc = int.Parse(dr["SONUC"].ToString());
                        }
                        else
                        {
                            sonuc = 0;
                        }
                    }
                    dr.Close();
                    SirketBaglanti.Close();
                    SirketBaglanti.Close();
                }
                catch (System.Data.SqlServerCe.SqlCeException ex)
                {
                    // A SqlCeException, such as a missing table or database file, yields 0.
                    // Exceptions of other types are not caught.
                    sonuc = 0;
                    SirketBaglanti.Close();
                }
            }
            else
            {
                // The sth_* arguments and depot number are used only on this path. The local query
                // filters on series and miroliaEvrakTipi alone.
                sonuc = ws.SonStokHarEvrakNo(evrakSeri, sth_cins, sth_tip, sth_evraktip,sth_cikis_depo_no);
            }
            return sonuc;
        }
       
        public double StokSatisFiyati(string stokKodu, string depoKodu, int FiyatListeNo)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            double sonuc = 0;

            sonuc = 0;
            return sonuc;
        }

        /// <summary>
        /// True when at least one row in the company database's MBTKULLANICILAR matches both the
        /// name and the SIFRE value exactly and has AKTIF=1. The web service is not consulted; only
        /// its Url is set.
        /// </summary>
        public bool KullaniciGirisKontrol(string kullaniciAdi, string sifre)
        {       
            ws.Url = frmServerGiris.webServiceUrlOffline;
            bool girisVarmi = false;
            //Þirket Veritabanýna baðlanýlýr
            SqlCeConnection SirketBaglanti = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                SirketBaglanti.Open();
                string ComStr = "SELECT * FROM MBTKULLANICILAR WHERE KULLANICIADI=@kullaniciAdi AND SIFRE=@sifre AND AKTIF=1";
                SqlCeCommand komut = new SqlCeCommand(ComStr, SirketBaglanti);
                komut.Parameters.Add("@kullaniciAdi", kullaniciAdi);
                komut.Parameters.Add("@sifre", sifre);
                SqlCeDataReader dr = komut.ExecuteReader();
                if (dr.Read())
                {
                    girisVarmi = true;
                }
                dr.Close();
                SirketBaglanti.Close();
            }
            catch (System.Data.SqlServerCe.SqlCeException ex)
            {
                SirketBaglanti.Close();
                // A SqlCeException, for example when the table does not exist, is reported as a
                // failed login.
                girisVarmi = false;
            }
            return girisVarmi;
        }

        /// <summary>
        /// Returns the user's MBTYETKILER rows, each joined with the user's DEPONO and REYONKODU,
        /// in a table named "MBTYETKILER".
        /// </summary>
        public DataSet KullaniciYetkileriniYukle(string kullaniciAdi)
        {
            //Þirket Veritabanýna baðlanýlýr
            SqlCeConnection SirketBaglanti = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            DataSet ds = new DataSet();
            try
            {
                SirketBaglanti.Open();
                // This is an inner join on KULLANICIADI. A user with no MBTKULLANICILAR row gets
                // no permission rows, and a user with two such rows gets each permission twice.
                string sqlSelectYetki = "SELECT Y.*,K.DEPONO,K.REYONKODU  FROM MBTYETKILER Y,MBTKULLANICILAR K WHERE Y.KULLANICIADI=K.KULLANICIADI AND Y.KULLANICIADI=@kullaniciAdi";
                SqlCeDataAdapter da = new SqlCeDataAdapter(sqlSelectYetki, SirketBaglanti);
                da.SelectCommand.Parameters.Add("@kullaniciAdi", kullaniciAdi ?? "");
                da.Fill(ds, "MBTYETKILER");
                SirketBaglanti.Close();
            }
            catch
            {
                // Any failure returns the DataSet as it stands, which may hold no table at all.
                // Callers must check ds.Tables before indexing into it.
                SirketBaglanti.Close();
            }
            return ds;
        }
        /// <summary>
        /// Returns the restricted depot codes for a user and document type, or "" when no row
        /// matches or a SqlCeException occurs.
        /// </summary>
        public string DepoKisitVarmi(string kullaniciAdi, string evrakTipi)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            string depoKodlari = "";
            //Þirket Veritabanýna baðlanýlýr
            SqlCeConnection SirketBaglanti = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            try
            {
                SirketBaglanti.Open();
                string sqlSelect = "SELECT DEPOKODLARI FROM MBTDEPOKISITLAMA WHERE KULLANICIADI=@kullaniciAdi AND EVRAKTIPI=@evrakTipi";
                SqlCeCommand komut = new SqlCeCommand(sqlSelect, SirketBaglanti);
                komut.Parameters.Add("@kullaniciAdi", kullaniciAdi ?? "");
                komut.Parameters.Add("@evrakTipi", evrakTipi ?? "");
                SqlCeDataReader dr = komut.ExecuteReader();
                if (dr.Read())
                {
                    // Only the first matching row is used. A NULL DEPOKODLARI gives "" through
                    // DBNull.ToString.
                    depoKodlari = dr["DEPOKODLARI"].ToString();
                }
                dr.Close();
                SirketBaglanti.Close();
            }
            catch (System.Data.SqlServerCe.SqlCeException ex)
            {
                SirketBaglanti.Close();
                depoKodlari = "";
            }
            return depoKodlari;
        }
        public DataSet EtiketSablonlari()
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            DataSet ds = new DataSet();
            ds = null;
            return ds;
        }

        public DataSet SablonlarTipineGore(string tipi)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            DataSet ds = new DataSet();
            ds = null;
            return ds;
        }

        public DataSet YazicilariListele(string depoNo,string tipi)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            DataSet ds = new DataSet();
            ds = null;
            return ds;
        }

        /// <summary>
        /// Lists depots from the company database, limited to the codes returned by DepoKisitVarmi
        /// when a restriction exists.
        /// </summary>
        public DataSet DepoListesi(string kullaniciAdi, string evrakTipi)
        {
            string kisitliOlanDepoKodlari = DepoKisitVarmi(kullaniciAdi, evrakTipi);
            string selectString="";
            // An empty result and the value "HEPSI" both mean no restriction and take the
            // unfiltered query.
            if (kisitliOlanDepoKodlari != "" && kisitliOlanDepoKodlari != "HEPSI")
            {
                // The stored list uses '.' as separator and '*' as quote. For example, "1.3.5"
                // becomes "1,3,5", giving "dep_no in (1,3,5)".
                kisitliOlanDepoKodlari = kisitliOlanDepoKodlari.Replace("*", "'").Replace(".", ",");
                selectString = "SELECT dep_no,dep_adi FROM DEPOLAR WHERE dep_no in (" + kisitliOlanDepoKodlari + ") order by dep_no asc";
            }
            else
            {
                // Without a restriction every depot is listed, ordered by dep_no.
                selectString = "SELECT dep_no,dep_adi FROM DEPOLAR order by dep_no asc";
            }
            SqlCeConnection SirketBaglanti = new SqlCeConnection(frmServerGiris.connectionStringCESirket);
            DataSet ds = new DataSet();
            try
            {
                SirketBaglanti.Open();
                SqlCeDataAdapter dtdepo = new SqlCeDataAdapter(selectString, SirketBaglanti);
                dtdepo.Fill(ds, "DEPOLAR");           
                SirketBaglanti.Close();
            }
            catch
            {
                // Any failure, including a malformed IN list, returns the DataSet as filled so
                // far, possibly with no "DEPOLAR" table.
                SirketBaglanti.Close();
            }
            return ds;
        }

        public double fn_StokAlisFiyati(string stokKodu, string musteriKodu)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            double sonuc = 0;
            sonuc = 0;
            return sonuc;
        }

        /// <summary>
        /// Passes the request straight to the web service. Its result is returned as is, and
        /// exceptions from the call propagate.
        /// </summary>
        public double fn_StokSatisFiyati(string stokKodu, int fiyatListeNo, int depoNo)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            double sonuc = 0;
            sonuc = ws.fn_StokSatisFiyati(stokKodu, fiyatListeNo, depoNo);
            return sonuc;
        }
        /// <summary>
        /// Summary of the last setup step, shared by all instances: "DB:&lt;path&gt;" after a
        /// create, "&lt;table&gt;:&lt;row count&gt;" after a load, and "GUNCELLEME:&lt;company&gt;"
        /// after an upgrade.
        /// </summary>
        public static string dbIslemBilgisi = "";

        /// <summary>
        /// Passes the request straight to the web service. Any exception from the call reaches the
        /// caller.
        /// </summary>
        public double fn_DepodakiMiktar(string stokKodu, int depoNo, DateTime Tarih)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            double sonuc = 0;
            sonuc = ws.fn_DepodakiMiktar(stokKodu, depoNo,Tarih);
            return sonuc;
        }

        public double fn_KurBul(DateTime tarih, string dovizTipi, string kurHesaplamaSekli)
        {
            ws.Url = frmServerGiris.webServiceUrlOffline;
            double kur = 1;

            return kur;
        }

        #region Kisitlar
        private static int METHOD_BUFFERED = 0;
        private static int FILE_ANY_ACCESS = 0;
        private static int FILE_DEVICE_HAL = 0x00000101;
        private static int IOCTL_HAL_GET_DEVICEID = ((FILE_DEVICE_HAL) << 16) | ((FILE_ANY_ACCESS) << 14) | ((21) << 2) | (METHOD_BUFFERED);
        #endregion
    }
}
