/*
 * Prints labels from two database print queues through DevExpress reports. EtiketYazDevexSevkiyat
 * takes the first active shipment job, gathers the depot, address number and delivery type through
 * the three lookup helpers, and prints one label per box. It then marks the job inactive.
 * EtiketYazDevexSistemeTanimliOlanlar walks every active job routed to this computer's printers,
 * builds one data row per job, picks a stored layout or a built-in report, prints the requested
 * copies and marks each job inactive. In both methods an exception ends the pass and marks the job
 * being handled inactive.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VallaRo.EtiketSablonlari;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using VallaRo.RaporSablonlari;

namespace VallaRo
{
    public partial class frmAna : Form
    {
        /// <summary>
        /// Handles at most one shipment job per call. The queue reader stays open on connSevkiyat
        /// until every box is printed, because the template name and printer are read from it
        /// inside the box loop.
        /// </summary>
        private void EtiketYazDevexSevkiyat()
        {
            SqlConnection connSevkiyat = new SqlConnection(frmGiris.connString);
            // Declared outside the try so the catch can mark the failing job inactive. It stays 0
            // when no row was read, and then the catch changes nothing.
            int etiketId = 0;

            try
            {
                string terminalNo = "0";
                connSevkiyat.Open();
                // Ordered by terminal number, so the job from the lowest terminal comes first, and
                // only that row is handled.
                string selectEtiketler = "Select * FROM MBTSEVKIYATETIKETLERI WHERE AKTIF=1 ORDER BY TERMINALNO ASC";

                SqlDataReader okuEtiketler;
                SqlCommand komutOku = new SqlCommand(selectEtiketler, connSevkiyat);
                okuEtiketler = komutOku.ExecuteReader();

                // A single Read rather than a loop, so the remaining jobs are handled on later
                // calls, one per call.
                if(okuEtiketler.Read())
                {
                    etiketId = Convert.ToInt32(okuEtiketler["ID"]);
                    string irsaliyeSeri = "";
                    string irsaliyeSira = "";
                    string evrakSeri = "";
                    string evrakSira = "";
                    string depoNo = "";
                    string adresNo = "";
                    string teslimTuru = "";
                    string yetkiliTel = "";

                    // The dispatch-note series and number key the depot, address, box and item
                    // lookups. The order series and number are used only for the delivery type and
                    // the barcode text.
                    irsaliyeSeri = okuEtiketler["IRSALIYESERI"].ToString();
                    irsaliyeSira = okuEtiketler["IRSALIYESIRA"].ToString();
                    evrakSeri = okuEtiketler["EVRAKSERI"].ToString();
                    evrakSira = okuEtiketler["EVRAKSIRA"].ToString();

                    // The helpers return "0" for depot and address, and "" for delivery type, when
                    // nothing matches or the query fails. These defaults then go onto the label
                    // and into the barcode.
                    depoNo = irsaliyedenDepoBul(irsaliyeSeri, irsaliyeSira);
                    adresNo = irsaliyedenAdresNoBul(irsaliyeSeri, irsaliyeSira);

                    teslimTuru = siparistenTeslimTuruBul(evrakSeri, evrakSira);

                    // The box count is the highest KOLINO, not a count of rows, so boxes are taken
                    // as numbered from 1. For example, KOLINO 1, 2 and 3 give three passes. With
                    // numbers 1 and 3 only, box 2 finds no rows and an empty list is still handed
                    // to the report.
                    string KoliSayisi = "SELECT MAX(KOLINO) AS KOLISAYISI FROM MBTADRESYERLESIM WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND EVRAKTIPI IN('SATISIRSALIYESI','SIPARISSEVK')";
                    // A second connection runs the box and item queries while the queue reader is
                    // still open on connSevkiyat.
                    SqlConnection connAdresYerlesim = new SqlConnection(frmGiris.connString);
                    connAdresYerlesim.Open();
                    SqlCommand KomutKoli = new SqlCommand(KoliSayisi, connAdresYerlesim);
                    KomutKoli.Parameters.AddWithValue("@evrakSeri", irsaliyeSeri);
                    KomutKoli.Parameters.AddWithValue("@evrakSira", irsaliyeSira);
                    SqlDataReader okuKoli = KomutKoli.ExecuteReader();
                    int koliSayisi = 0;
                    if (okuKoli.Read())
                    {
                        // MAX over no rows yields DBNull, whose ToString is "", so koliSayisi
                        // stays 0 and nothing prints, yet the job is still marked inactive below.
                        // A value Int32.Parse cannot read throws and goes to the catch.
                        if(okuKoli["KOLISAYISI"].ToString()=="" || okuKoli["KOLISAYISI"].ToString() == null)
                            koliSayisi = 0;
                        else
                            koliSayisi = Int32.Parse(okuKoli["KOLISAYISI"].ToString());
                    }
                    okuKoli.Close();

                    for(int i=0;i<koliSayisi;i++)
                    {
                        // Joins this box's placement rows with the stock card, the customer, the
                        // distinct stock movements of the same document and the customer's
                        // address. The rows are grouped per product so each one carries the summed
                        // quantity in TOPLAMMIKTAR.
                        string SevkAdresi = "SELECT AY.STOKKODU,S.sto_isim,S.sto_birim1_ad,SUM(AY.MIKTAR) AS TOPLAMMIKTAR,M.cari_kod,M.cari_unvan1,M.cari_unvan2,MA.adr_tel_no1,MA.adr_tel_no2,MA.adr_cadde,MA.adr_sokak,MA.adr_mahalle,MA.adr_Semt,MA.adr_Apt_No,MA.adr_Daire_No,MA.adr_ilce,MA.adr_il,MA.adr_ulke,AY.KOLINO FROM MBTADRESYERLESIM AY,STOKLAR S,CARI_HESAPLAR M,(SELECT DISTINCT sth_stok_kod,sth_evrakno_seri,sth_evrakno_sira,sth_cari_kodu,sth_adres_no FROM STOK_HAREKETLERI) SH,CARI_HESAP_ADRESLERI MA WHERE M.cari_kod=MA.adr_cari_kod AND AY.STOKKODU=SH.sth_stok_kod and SH.sth_adres_no=MA.adr_adres_no and AY.EVRAKSERI=SH.sth_evrakno_seri and  AY.EVRAKSIRA=SH.sth_evrakno_sira and M.cari_kod=SH.sth_cari_kodu and S.sto_kod=AY.STOKKODU AND AY.KOLINO=@koliNo AND AY.EVRAKSERI=@evrakSeri AND AY.EVRAKSIRA=@evrakSira AND AY.EVRAKTIPI IN('SATISIRSALIYESI','SIPARISSEVK') GROUP BY AY.STOKKODU,S.sto_isim,M.cari_unvan1,M.cari_unvan2,MA.adr_cadde,MA.adr_sokak,MA.adr_mahalle,MA.adr_Semt,MA.adr_Apt_No,MA.adr_Daire_No,MA.adr_ilce,MA.adr_il,MA.adr_ulke,S.sto_birim1_ad,M.cari_kod,MA.adr_tel_no1,MA.adr_tel_no2,AY.KOLINO";

                        SqlCommand KomutSevkAdresi = new SqlCommand(SevkAdresi, connAdresYerlesim);
                        // Box numbers run from 1, so pass i asks for box i+1.
                        KomutSevkAdresi.Parameters.AddWithValue("@koliNo", (i + 1).ToString());
                        KomutSevkAdresi.Parameters.AddWithValue("@evrakSeri", irsaliyeSeri);
                        KomutSevkAdresi.Parameters.AddWithValue("@evrakSira", irsaliyeSira);
                        SqlDataReader oku = KomutSevkAdresi.ExecuteReader();

                        // A new holder for each box, so each printed label lists only that box's
                        // products.
                        SevkiyatEtiketiMaster sevkiyatEtiketiMaster = new SevkiyatEtiketiMaster();

                        // Line numbers restart at 1 on every box.
                        int siraNo = 1;
                        while (oku.Read())
                        {
                            SevkiyatEtiketiMaster sevkiyatEtiketiList = new SevkiyatEtiketiMaster();
                            sevkiyatEtiketiList.SiraNo = siraNo.ToString();
                            sevkiyatEtiketiList.Adres = oku["adr_cadde"].ToString() + " " + oku["adr_sokak"].ToString();
                            sevkiyatEtiketiList.BirimKodu = oku["sto_birim1_ad"].ToString();
                            sevkiyatEtiketiList.BasimTarihi = string.Format("{0:dd-MM-yyyy HH:mm:ss}", System.DateTime.Now);
                            sevkiyatEtiketiList.FaturaNumarasi = irsaliyeSeri + " " + irsaliyeSira;
                            sevkiyatEtiketiList.Il = oku["adr_il"].ToString();
                            sevkiyatEtiketiList.Ilce = oku["adr_ilce"].ToString();
                            sevkiyatEtiketiList.IrsaliyeNumarasi = irsaliyeSeri + " " + irsaliyeSira;
                            sevkiyatEtiketiList.Miktar = oku["TOPLAMMIKTAR"].ToString();
                            sevkiyatEtiketiList.MusteriKodu = oku["cari_kod"].ToString();
                            // For example, order A/12, dispatch note B/34, depot 1, delivery type
                            // "2-Kargo", 3 boxes and box 2 give
                            // "SIPNO-A-12-IRSNO-B-34-DEPO-1-TT-2-Kargo--KOLI-3-2". The total box
                            // count comes before the box number.
                            string paletBarkodu = "SIPNO-" + evrakSeri + "-" + evrakSira + "-IRSNO-" + irsaliyeSeri + "-" + irsaliyeSira + "-DEPO-" + depoNo + "-TT-" + teslimTuru + "--KOLI-" + koliSayisi + "-" + oku["KOLINO"].ToString();
                            sevkiyatEtiketiList.PaletBarkodu = paletBarkodu;
                            // PaletMiktari carries the total box count and PaletNo this box's
                            // number, so the label reads as box 2 of 3.
                            sevkiyatEtiketiList.PaletMiktari = koliSayisi.ToString();
                            sevkiyatEtiketiList.PaletNo = (i+1).ToString();
                            sevkiyatEtiketiList.SiparisNumarasi = evrakSeri + " " + evrakSira;
                            sevkiyatEtiketiList.StokAdi = oku["sto_isim"].ToString();
                            sevkiyatEtiketiList.StokKodu = oku["STOKKODU"].ToString();
                            sevkiyatEtiketiList.Telefon = oku["adr_tel_no1"].ToString() + " " + oku["adr_tel_no2"].ToString();
                            sevkiyatEtiketiList.Ulke = oku["adr_ulke"].ToString();
                            sevkiyatEtiketiList.Unvan = oku["cari_unvan1"].ToString();
                            // Runs one contact query per product line. It always uses the address
                            // number found for the whole dispatch note.
                            string yetkiliAdSoyad = YetkiliBul(oku["cari_kod"].ToString(), adresNo);
                            sevkiyatEtiketiList.YetkiliAdiSoyadi = yetkiliAdSoyad;
                            sevkiyatEtiketiList.TeslimTuru = teslimTuru;
                            sevkiyatEtiketiList.AliciTelefon = yetkiliTel;
                            sevkiyatEtiketiList.DepoNo = depoNo;

                            sevkiyatEtiketiMaster.Lists.Add(sevkiyatEtiketiList);
                            siraNo++;
                        }
                        oku.Close();

                        // Read from the still-open queue row on each box. The values are the same
                        // on every pass.
                        string ozelSablonAdi = okuEtiketler["SABLONADI"].ToString();
                        string kayitliSablonDosyaYolu = "";

                        // An empty path means no stored layout was found. A stored .repx file
                        // takes precedence over the built-in report. Any name other than
                        // "SevkiyatEtiketi" without a file prints nothing, and the job is still
                        // marked inactive.
                        kayitliSablonDosyaYolu = clsGuncelle.kayitliSablonDosyaYolu(ozelSablonAdi + ".repx");
                        if(kayitliSablonDosyaYolu!="")
                        {
                            BosEtiket etiket = new BosEtiket();

                            // The stored layout is loaded into an empty report, and the box's list
                            // becomes its data source.
                            etiket.LoadLayout(kayitliSablonDosyaYolu);
                            etiket.DataSource = sevkiyatEtiketiMaster.Lists;
                            etiket.Print(okuEtiketler["YAZICIADI"].ToString());
                        }
                        else if (ozelSablonAdi == "SevkiyatEtiketi")
                        {
                            SevkiyatEtiketi rapor = new SevkiyatEtiketi();
                            rapor.DataSource = sevkiyatEtiketiMaster.Lists;
                            // Printed directly to the printer named on the queue row, once per
                            // box.
                            rapor.Print(okuEtiketler["YAZICIADI"].ToString());
                        }
                    }
                    // Inactivation happens only after every box has printed. An exception in any
                    // box skips it, and the catch marks the job inactive instead.
                    connAdresYerlesim.Close();

                    //Yazdırdıklarımızı etiket tablosundan alıp pasife çekiyoruz
                    Islemlerimiz.sqlCalistir("UPDATE MBTSEVKIYATETIKETLERI SET AKTIF=0 WHERE ID=" + okuEtiketler["ID"].ToString(), false, "", "");
                    

                }
                // The reader is closed before its connection. When no active row exists, the
                // method only opens and closes the connection.
                okuEtiketler.Close();
                connSevkiyat.Close();
            }
            catch(Exception cis)
            {
                connSevkiyat.Close();
                // A job that cannot be printed is taken off the queue, so the next one is read on
                // the following pass.
                if (etiketId != 0)
                    Islemlerimiz.sqlCalistir("UPDATE MBTSEVKIYATETIKETLERI SET AKTIF=0 WHERE ID=" + etiketId, false, "", "");
            }
        }

        /// <summary>
        /// Returns the delivery type of the order's first line as "code-name", for example
        /// "2-Kargo". The inner join with TESLIM_TURLERI means a code without a name entry returns
        /// "". A missing order or any error returns "" as well.
        /// </summary>
        private string siparistenTeslimTuruBul(string siparisSeri, string siparisSira)
        {
            string teslimTuru = "";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string selectHestehar = "SELECT TOP 1 sip_teslimturu,tslt_ismi,sip_depono FROM SIPARISLER,TESLIM_TURLERI WHERE sip_teslimturu=tslt_kod and sip_evrakno_seri=@seri and sip_evrakno_sira=@sira";
                SqlCommand CmSekmeOku = new SqlCommand(selectHestehar, conn);
                // A null argument would leave the parameter without a value when the command runs,
                // so an empty string is sent instead.
                CmSekmeOku.Parameters.AddWithValue("@seri", siparisSeri ?? "");
                CmSekmeOku.Parameters.AddWithValue("@sira", siparisSira ?? "");
                SqlDataReader ReaderSekmeOku = CmSekmeOku.ExecuteReader();
                if (ReaderSekmeOku.Read())
                {
                    teslimTuru = ReaderSekmeOku["sip_teslimturu"].ToString() + "-" + ReaderSekmeOku["tslt_ismi"].ToString();
                }
                ReaderSekmeOku.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return teslimTuru;
        }

        /// <summary>
        /// Returns the first contact registered for the customer at the given address number as
        /// "first last". It returns "" when there is none or the query fails.
        /// </summary>
        private string YetkiliBul(string cari_kod,string adresNo)
        {
            string yetkiliAdSoyad = "";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string selectHestehar = "select mye_isim,mye_soyisim,mye_cep_telno,mye_email_adres from CARI_HESAP_YETKILILERI where mye_cari_kod=@cariKod and mye_adres_no=@adresNo";
                SqlCommand CmSekmeOku = new SqlCommand(selectHestehar, conn);
                CmSekmeOku.Parameters.AddWithValue("@cariKod", cari_kod ?? "");
                CmSekmeOku.Parameters.AddWithValue("@adresNo", adresNo ?? "");
                SqlDataReader ReaderSekmeOku = CmSekmeOku.ExecuteReader();
                if (ReaderSekmeOku.Read())
                {
                    yetkiliAdSoyad = ReaderSekmeOku["mye_isim"].ToString() + " " + ReaderSekmeOku["mye_soyisim"].ToString();
                }
                ReaderSekmeOku.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return yetkiliAdSoyad;
        }

        /// <summary>
        /// Takes the address number from the dispatch note's stock movement rows. Without an ORDER
        /// BY, which row comes first is not defined when lines differ. It returns "0" when nothing
        /// matches or the query fails.
        /// </summary>
        private string irsaliyedenAdresNoBul(string irsaliyeSeri,string irsaliyeSira)
        {
            string adresNo = "0";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string selectHestehar = "SELECT sth_adres_no FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                SqlCommand CmSekmeOku = new SqlCommand(selectHestehar, conn);
                CmSekmeOku.Parameters.AddWithValue("@seri", irsaliyeSeri ?? "");
                CmSekmeOku.Parameters.AddWithValue("@sira", irsaliyeSira ?? "");
                SqlDataReader ReaderSekmeOku = CmSekmeOku.ExecuteReader();
                if (ReaderSekmeOku.Read())
                {
                    adresNo = ReaderSekmeOku["sth_adres_no"].ToString();
                }
                ReaderSekmeOku.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return adresNo;
        }

        /// <summary>
        /// Same pattern as irsaliyedenAdresNoBul, but reads the exit depot of the dispatch note,
        /// with "0" as the fallback.
        /// </summary>
        private string irsaliyedenDepoBul(string irsaliyeSeri, string irsaliyeSira)
        {
            string depoNo = "0";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string selectHestehar = "SELECT sth_cikis_depo_no FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                SqlCommand CmSekmeOku = new SqlCommand(selectHestehar, conn);
                CmSekmeOku.Parameters.AddWithValue("@seri", irsaliyeSeri ?? "");
                CmSekmeOku.Parameters.AddWithValue("@sira", irsaliyeSira ?? "");
                SqlDataReader ReaderSekmeOku = CmSekmeOku.ExecuteReader();
                if (ReaderSekmeOku.Read())
                {
                    depoNo = ReaderSekmeOku["sth_cikis_depo_no"].ToString();
                }
                ReaderSekmeOku.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return depoNo;
        }

        /// <summary>
        /// Handles every pending product label for this computer in one pass. Unlike the shipment
        /// queue, rows are marked inactive one by one as each finishes printing.
        /// </summary>
        private void EtiketYazDevexSistemeTanimliOlanlar()
        {
            SqlConnection connEtiket = new SqlConnection(frmGiris.connString);
            int etiketId = 0;

            try
            {
                string terminalNo = "0";
                connEtiket.Open();
                string selectEtiketler="";
                // The print mode only switches the YAZDIRMATIPI literal. Both queries match jobs
                // to printer definitions by printer name, depot, terminal and this computer's
                // name, and leave out the four listed template names.
                if (frmGiris.yazdirmaTipiSunucumuLokalmi == "SERVER")
                {
                    selectEtiketler = "Select ETK.* FROM MBTETIKETLER ETK,MBTYAZICITANIMLARI YT WHERE ETK.YAZICIADI=YT.YAZICI AND YT.YAZDIRMATIPI='SERVER' AND YT.BILGISAYARADI=@bilgisayarAdi AND ETK.AKTIF=1 AND ETK.SABLONADI NOT IN ('SevkiyatEtiketi','BuyukEtiket','DagiticiEtiket','KucukEtiket') AND YT.DEPONO=ETK.DEPONO AND YT.TERMINALNO=ETK.TERMINALNO ORDER BY ETK.TERMINALNO ASC";

                }
                else
                {
                    selectEtiketler = "Select ETK.* FROM MBTETIKETLER ETK,MBTYAZICITANIMLARI YT WHERE ETK.YAZICIADI=YT.YAZICI AND YT.YAZDIRMATIPI='LOKAL' AND YT.BILGISAYARADI=@bilgisayarAdi AND ETK.AKTIF=1 AND ETK.SABLONADI NOT IN ('SevkiyatEtiketi','BuyukEtiket','DagiticiEtiket','KucukEtiket') AND YT.DEPONO=ETK.DEPONO AND YT.TERMINALNO=ETK.TERMINALNO ORDER BY ETK.TERMINALNO ASC";
                }

                SqlDataReader okuEtiketler;
                SqlCommand komutOku = new SqlCommand(selectEtiketler, connEtiket);
                komutOku.Parameters.AddWithValue("@bilgisayarAdi", frmGiris.bilgisayarAdi ?? "");
                okuEtiketler = komutOku.ExecuteReader();
                // Loops over all matching rows. Each row is handled on its own and marked inactive
                // before the next is read.
                while (okuEtiketler.Read())
                {
                    // Updated per row, so the catch marks the row that was being handled when the
                    // error occurred.
                    etiketId = Convert.ToInt32(okuEtiketler["ID"]);
                    // A list of its own for each job, so each label gets only its own row as its
                    // data source.
                    EtiketClass etiketMaster = new EtiketClass();
                    // The single data row for this job. It feeds both the data source and the
                    // labels set by hand in the built-in reports below.
                    EtiketClass etiketlist = new EtiketClass();

                    // A scanned barcode takes precedence over the stock card's barcode. Either
                    // way, the same value fills all five barcode fields.
                    if (okuEtiketler["OKUTULANBARKOD"].ToString() != "")
                    {
                        etiketlist.Barkod1 = okuEtiketler["OKUTULANBARKOD"].ToString();
                        etiketlist.Barkod2 = okuEtiketler["OKUTULANBARKOD"].ToString();
                        etiketlist.Barkod3 = okuEtiketler["OKUTULANBARKOD"].ToString();
                        etiketlist.Barkod4 = okuEtiketler["OKUTULANBARKOD"].ToString();
                        etiketlist.Barkod5 = okuEtiketler["OKUTULANBARKOD"].ToString();
                    }
                    else
                    {
                        string barkod = Stoklar.stokBarkodNe(okuEtiketler["STOKKODU"].ToString());
                        etiketlist.Barkod1 = barkod;
                        etiketlist.Barkod2 = barkod;
                        etiketlist.Barkod3 = barkod;
                        etiketlist.Barkod4 = barkod;
                        etiketlist.Barkod5 = barkod;
                    }

                    etiketlist.BasimTarihi = string.Format("{0:dd-MM-yyyy HH:mm:ss}", System.DateTime.Now);
                    etiketlist.Fiyat = Stoklar.stokFiyatiNe(okuEtiketler["STOKKODU"].ToString(),okuEtiketler["DEPONO"].ToString()); 
                    etiketlist.BirimKodu = Stoklar.stokBirimNe(okuEtiketler["STOKKODU"].ToString()); 
                    // An empty parameter value or "0" is replaced by unit 1. Any other value,
                    // including "-1", is passed on as it is.
                    String sBirimNo = Islemlerimiz.parametreDegerOku("BIRIMFIYATBIRIMNO", "-1");
                    if (sBirimNo == "" || sBirimNo == "0") sBirimNo = "1";
                    etiketlist.BirimFiyat = Stoklar.stokBirimFiyatiNe(okuEtiketler["STOKKODU"].ToString(),okuEtiketler["DEPONO"].ToString(),sBirimNo); 
                    etiketlist.FiyatDegisiklikTarihi = string.Format("{0:dd-MM-yyyy}", Stoklar.stokFiyatiDegisiklikTarihi(okuEtiketler["STOKKODU"].ToString(),okuEtiketler["DEPONO"].ToString()), System.DateTime.Now);
                    etiketlist.Boyut = ""; 
                    etiketlist.DovizKodu = "TL"; 
                    etiketlist.EECKodu = ""; 
                    etiketlist.FirmaAdi = ""; 
                    etiketlist.Gorunum = ""; 
                    etiketlist.IcAmbalajAdedi = ""; 
                    etiketlist.Icindekiler = ""; 
                    etiketlist.LotNo = okuEtiketler["LOTNO"].ToString(); 
                    etiketlist.Mensei = Stoklar.stokYerliUretimMiOku(okuEtiketler["STOKKODU"].ToString()); 
                    etiketlist.Miktar = okuEtiketler["MIKTAR"].ToString();
                    etiketlist.PartiKodu = okuEtiketler["PARTIKODU"].ToString(); 
                    // Both fields hold "stock;batch;lot", for example "ABC;P1;5".
                    etiketlist.PartiLotBarkodu = okuEtiketler["STOKKODU"].ToString()+";"+okuEtiketler["PARTIKODU"].ToString()+";"+okuEtiketler["LOTNO"].ToString(); 
                    etiketlist.QRCodeData = okuEtiketler["STOKKODU"].ToString()+";"+okuEtiketler["PARTIKODU"].ToString()+";"+okuEtiketler["LOTNO"].ToString(); 
                    etiketlist.SeriNumarasi = okuEtiketler["SERINUMARASI"].ToString(); 
                    etiketlist.SeriNumarasiBarkodu = okuEtiketler["SERINUMARASI"].ToString(); 
                    etiketlist.SonKullanmaTarihi = Stoklar.partiLotKartiSKT(okuEtiketler["PARTIKODU"].ToString(), okuEtiketler["LOTNO"].ToString(), okuEtiketler["STOKKODU"].ToString()); 
                    etiketlist.StokAdi1 = Stoklar.stokAdiNe(okuEtiketler["STOKKODU"].ToString());
                    etiketlist.StokAdi2 = Stoklar.stokAdiNe(okuEtiketler["STOKKODU"].ToString());
                    etiketlist.StokKodu = okuEtiketler["STOKKODU"].ToString();
                    etiketlist.UrunAciklamasi = ""; 
                    String sYerliUretimKolonu = Islemlerimiz.parametreDegerOku("YERLIURETIMKOLONU", "-1");
                    // An empty parameter value counts as "TAKIP YOK". With that value YerliUretim
                    // is "TY". Any other value, including "-1", turns the check on and yields "E"
                    // or "H".
                    if (sYerliUretimKolonu == "") sYerliUretimKolonu = "TAKIP YOK";
                    if (sYerliUretimKolonu != "TAKIP YOK")
                    {
                        if (Stoklar.stokYerliUretimMi(okuEtiketler["STOKKODU"].ToString()))
                        {
                            etiketlist.YerliUretim = "E";
                        }
                        else
                        {
                            etiketlist.YerliUretim = "H";
                        }
                    }
                    else
                    {
                        etiketlist.YerliUretim = "TY";
                    }
                    etiketMaster.Lists.Add(etiketlist);

                    string sablonAdi = okuEtiketler["SABLONADI"].ToString();
                    string dosyaYolu = "";

                    // An empty path means no stored layout. A stored .repx file wins over every
                    // built-in name below. A name with neither a file nor a branch prints nothing,
                    // stays active and is read again on each pass.
                    dosyaYolu = clsGuncelle.kayitliSablonDosyaYolu(sablonAdi + ".repx");

                    if (dosyaYolu != "")
                    {
                        BosEtiket etiket = new BosEtiket();
                        etiket.LoadLayout(dosyaYolu);
                        etiket.DataSource = etiketMaster.Lists;
                        // The domestic-production picture shows only when the product is domestic
                        // and tracking is on. Otherwise it is shrunk to zero size. Any exception
                        // here is swallowed so printing goes on.
                        try
                        {
                            if (Stoklar.stokYerliUretimMi(okuEtiketler["STOKKODU"].ToString()) && sYerliUretimKolonu != "TAKIP YOK")
                            {
                                etiket.pcbYerliUretim.Visible = true;
                            }
                            else
                            {
                                etiket.pcbYerliUretim.Size = new Size(0, 0);
                            }
                        }
                        catch { }
                        // A non-numeric ETIKETMIKTARI throws here. The outer catch then ends the
                        // whole batch and takes this row off the queue.
                        int etiketMiktari = Int32.Parse(okuEtiketler["ETIKETMIKTARI"].ToString());
                        // Counts above 10 fall back to 1 copy: 25 prints one, 10 prints ten. A
                        // count of 0 or below prints nothing, but the row is still marked
                        // inactive.
                        if (etiketMiktari > 10) etiketMiktari = 1;
                        for (int adet = 0; adet < etiketMiktari; adet++)
                        {
                            etiket.Print(okuEtiketler["YAZICIADI"].ToString());
                        }
                        // Marked inactive only after all copies are sent.
                        Islemlerimiz.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + okuEtiketler["ID"].ToString(), false, "", "");
                    }
                    else if (sablonAdi == "RafEtiketi")
                    {
                        // Besides the data source, the fields are copied into the report's labels
                        // by hand. The company name comes from frmGiris.etiketUnvan rather than
                        // from the row.
                        RafEtiketi etiket = new RafEtiketi();
                        etiket.DataSource = etiketMaster.Lists;
                        etiket.lblFirmaAdi.Text = frmGiris.etiketUnvan;
                        etiket.lblBarkodEAN13.Text = etiketlist.Barkod1;
                        etiket.lblBirimFiyat.Text = etiketlist.BirimFiyat;
                        etiket.lblBirimKodu.Text = etiketlist.BirimKodu;
                        etiket.lblEtiketTarihi.Text = etiketlist.BasimTarihi;
                        etiket.lblFiyat.Text = etiketlist.Fiyat;
                        etiket.lblUrunAdi1.Text = etiketlist.StokAdi1;
                        etiket.lblUrunAdi2.Text = etiketlist.StokAdi2;
                        int etiketMiktari = Int32.Parse(okuEtiketler["ETIKETMIKTARI"].ToString());
                        if (etiketMiktari > 10) etiketMiktari = 1;
                        for (int adet = 0; adet < etiketMiktari; adet++)
                        {
                            etiket.Print(okuEtiketler["YAZICIADI"].ToString());
                        }

                        //Yazdırdıklarımızı etiket tablosundan alıp pasife çekiyoruz
                        Islemlerimiz.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + okuEtiketler["ID"].ToString(), false, "", "");
                    }
                    else if (sablonAdi == "RafEtiketiDik")
                    {
                        // The upright shelf label is filled the same way as RafEtiketi, with the
                        // same copy limit.
                        RafEtiketiDik etiket = new RafEtiketiDik();
                        etiket.DataSource = etiketMaster.Lists;
                        etiket.lblFirmaAdi.Text = frmGiris.etiketUnvan;
                        etiket.lblBarkodEAN13.Text = etiketlist.Barkod1;
                        etiket.lblBirimFiyat.Text = etiketlist.BirimFiyat;
                        etiket.lblBirimKodu.Text = etiketlist.BirimKodu;
                        etiket.lblEtiketTarihi.Text = etiketlist.BasimTarihi;
                        etiket.lblFiyat.Text = etiketlist.Fiyat;
                        etiket.lblUrunAdi1.Text = etiketlist.StokAdi1;
                        etiket.lblUrunAdi2.Text = etiketlist.StokAdi2;
                        int etiketMiktari = Int32.Parse(okuEtiketler["ETIKETMIKTARI"].ToString());
                        if (etiketMiktari > 10) etiketMiktari = 1;
                        for (int adet = 0; adet < etiketMiktari; adet++)
                        {
                            etiket.Print(okuEtiketler["YAZICIADI"].ToString());
                        }

                        //Yazdırdıklarımızı etiket tablosundan alıp pasife çekiyoruz
                        Islemlerimiz.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + okuEtiketler["ID"].ToString(), false, "", "");
                    }
                    else if (sablonAdi == "SevkiyatEtiketi")
                    {
                        continue;
                    }
                    else if(sablonAdi=="UrunEtiketiPartiLotlu")
                    {
                        // The batch/lot label takes its barcode, lot, batch, quantity, expiry date
                        // and stock name from the data row built above.
                        UrunEtiketiPartiLotlu etiket = new UrunEtiketiPartiLotlu();
                        etiket.DataSource = etiketMaster.Lists;
                        etiket.lblBarkod.Text = etiketlist.Barkod1;
                        etiket.lblLotNo.Text = etiketlist.LotNo;
                        etiket.lblMiktar.Text = etiketlist.Miktar;
                        etiket.lblPartiKodu.Text = etiketlist.PartiKodu;
                        etiket.lblSKT.Text = etiketlist.SonKullanmaTarihi;
                        etiket.lblStokAdi.Text = etiketlist.StokAdi1;
                        etiket.lblStokKodu.Text = etiketlist.StokKodu;
                        int etiketMiktari = Int32.Parse(okuEtiketler["ETIKETMIKTARI"].ToString());
                        if (etiketMiktari > 10) etiketMiktari = 1;
                        for (int adet = 0; adet < etiketMiktari; adet++)
                        {
                            etiket.Print(okuEtiketler["YAZICIADI"].ToString());
                        }

                        //Yazdırdıklarımızı etiket tablosundan alıp pasife çekiyoruz
                        Islemlerimiz.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + okuEtiketler["ID"].ToString(), false, "", "");
                        
                    }

                }
                // Reached only after every row has been handled.
                okuEtiketler.Close();
                connEtiket.Close();
            }
            catch
            {
                // The reader is left to the closed connection. The row in progress is then marked
                // inactive, and the rows after it wait for the next pass.
                connEtiket.Close();
                // A row that cannot be printed is taken off the queue, so the rows after it are
                // reached on the next pass.
                if (etiketId != 0)
                    Islemlerimiz.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + etiketId, false, "", "");
            }
        }
    }
}
