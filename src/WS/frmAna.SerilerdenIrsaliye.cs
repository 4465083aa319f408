/*
 * Handles several admin menu actions for the main form, creates two tables at startup if they are
 * missing, and runs a timer that turns queued scanned-serial batches into stock movement lines.
 * The menu handlers share one gate: SUPERVISOR equal to 1 or the user name "servisadmin", and for
 * the update actions a DepologiLisans check against the database name. On each tick, the timer
 * reads the oldest active MBTOKUTULANSERILER row and splits its detail text into serial entries.
 * For each entry it gathers order quantities, price, discounts, tax and exchange rate through
 * calls on ws, saves a stock line, then records address placement. SiparisOzelKuru supplies an
 * optional per-order rate to that flow, and the row is set inactive at the end or on any
 * exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using WS.WSOtomasyon;
using System.IO;
using System.Diagnostics;
using WS.LisansKontrol;
using VallaRo;

namespace WS
{
    public partial class frmAna : Form
    {
        #region Stok Revzervasyon Tablosu
        /// <summary>
        /// Creates MBTSTOKREZERVASYON and MBTPALETTANIMLAMA only when tabloVarmi reports them
        /// missing, so repeated calls leave existing tables and their data untouched; an existing
        /// table with different columns is not altered. The two layouts match except for one
        /// column: BARKODTEK (bigint) in the reservation table and PALETKODU (nvarchar) in the
        /// pallet table.
        /// </summary>
        private void StokRevzervasyonVePaletOlusturma()
        {
            clsGuncelle cls = new clsGuncelle();
            if (!cls.tabloVarmi("MBTSTOKREZERVASYON"))//MBTSTOKREZERVASYON
            {
                cls.sqlCalistir(@"CREATE TABLE [dbo].[MBTSTOKREZERVASYON](
	                                        [ID] [int] IDENTITY(1,1) NOT NULL,      
                                            [TARIH] DATETIME NULL,
                                            [EVRAKSERI] [nvarchar](50) NULL,
                                            [EVRAKSIRA] INT NOT NULL,    
                                            [DEPONO] INT NOT NULL,                                      
	                                        [ADRESKODU] [nvarchar](50) NULL,
                                            [STOKKODU] [nvarchar](50) NULL,
	                                        [PARTIKODU] [nvarchar](50) NULL,
	                                        [LOTNO] int NULL,
	                                        [MUSTERIKODU] [nvarchar](50) NULL,	                                         
                                            [MIKTAR] FLOAT NULL,   
                                            [BARKODTEK] bigint NULL,  
                                            [AKTIF] INT NOT NULL,
                                        CONSTRAINT [PK_MBTSTOKREZERVASYON] PRIMARY KEY CLUSTERED 
                                        (
                                            [ID] ASC
                                        )
                                        ) ON [PRIMARY]", false);
            }
            // Checked on its own, so a database that already has only the reservation table still
            // gets the pallet table.
            if (!cls.tabloVarmi("MBTPALETTANIMLAMA"))//MBTPALETTANIMLAMA
            {
                cls.sqlCalistir(@"CREATE TABLE [dbo].[MBTPALETTANIMLAMA](
	                                        [ID] [int] IDENTITY(1,1) NOT NULL, 
                                            [TARIH] DATETIME NULL,  
                                            [EVRAKSERI] [nvarchar](50) NULL,
                                            [EVRAKSIRA] INT NOT NULL,   
                                            [DEPONO] INT NOT NULL,     
                                            [ADRESKODU] [nvarchar](50) NULL,                                      
	                                        [STOKKODU] [nvarchar](50) NULL,
	                                        [PARTIKODU] [nvarchar](50) NULL,
	                                        [LOTNO] int NULL,
	                                        [MUSTERIKODU] [nvarchar](50) NULL,	                                         
                                            [MIKTAR] FLOAT NULL,   
                                            [PALETKODU] [nvarchar](50) NULL,   
                                            [AKTIF] INT NOT NULL,                                         
                                        CONSTRAINT [PK_MBTPALETTANIMLAMA] PRIMARY KEY CLUSTERED 
                                        (
                                            [ID] ASC
                                        )
                                        ) ON [PRIMARY]", false);
            }
        }
        #endregion


        #region Server Sürüm Güncelleme 
        /// <summary>
        /// Users who fail the SUPERVISOR / "servisadmin" gate get no message; the click just does
        /// nothing.
        /// </summary>
        private void serverUygulamasınıGüncelleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "servisadmin")
            {
                DepologiLisans lis = new DepologiLisans();
                // The license is checked per click against the current database name; a failed
                // check shows a message and starts nothing.
                if (lis.Lisans(frmServerGiris.veriTabaniAdi))
                {
                    // The updater is expected beside the running executable, in the same folder as
                    // Application.ExecutablePath.
                    string path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\VersiyonGuncelleme.exe";
                    if (System.IO.File.Exists(path))
                    {
                        System.Diagnostics.Process.Start(path);
                        // The one-second pause runs on the UI thread before the application exits,
                        // so the form stops responding for that second; the exit follows whenever
                        // Process.Start returns without throwing.
                        System.Threading.Thread.Sleep(1000);
                        Application.Exit();
                    }
                    else
                    {
                        MessageBox.Show("Versiyon Guncelleme Uygulamanız Bulunamadı");
                    }
                }
                else
                {
                    MessageBox.Show("Versiyon Guncelleme Lisansınız Yok");
                }
            }
        }
        #endregion


        #region webServisiGüncelleToolStripMenuItem
        /// <summary>
        /// Uses the same user gate and license check as the server update, but opens
        /// WebServiceGuncelleme as a non-modal form and leaves this application running.
        /// </summary>
        private void webServisiGüncelleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "servisadmin")
            {
                DepologiLisans lis = new DepologiLisans();
                if (lis.Lisans(frmServerGiris.veriTabaniAdi))
                {
                    WebServiceGuncelleme w = new WebServiceGuncelleme();
                    w.Show();
                }
                else
                {
                    // The failed-license text is the same one the server update handler shows.
                    MessageBox.Show("Versiyon Guncelleme Lisansınız Yok");
                }

            }
        }
        #endregion

        #region offlineDepoSistemiİçinDBOlusturToolStripMenuItem_Click
        /// <summary>
        /// Unlike the update handlers, this one has no user or license check; any user who reaches
        /// the menu item opens the form.
        /// </summary>
        private void offlineDepoSistemiİçinDBOlusturToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmOfflineTerminalDBOlustur fr = new frmOfflineTerminalDBOlustur();
            fr.Show();
        }
        #endregion

        #region timerSerilerdenIrsaliyeOlustur_Tick
        /// <summary>
        /// Each tick handles at most one queued batch: the oldest MBTOKUTULANSERILER row with
        /// AKTIF=1. The row is set to AKTIF=0 after all of its serial lines have been sent, or
        /// when one of them fails; the error is then shown in lblSistemMesaji, and the newer rows
        /// are reached on the next ticks.
        /// </summary>
        private void timerSerilerdenIrsaliyeOlustur_Tick(object sender, EventArgs e)
        {


            // This connection is used only to read the queue row. All writes go through the ws
            // service calls, except that the catch takes a failed row off the queue directly.
            SqlConnection conn = new SqlConnection(frmServerGiris.connString);
            // id stays "" until a queue row has been read. The catch relies on this, so a failure
            // before Read, such as in conn.Open, leaves every queue row untouched.
            string id = "";


            try
            {
                conn.Open();
                // TOP (1) with ORDER BY sth_create_date asc takes the oldest active batch. Rows
                // with equal create dates come back in no fixed order.
                string sql = @"SELECT TOP (1) [ID]
      ,[sth_create_user]
      ,[sth_create_date]
      ,[sth_tarih]
      ,[sth_belge_tarih]
      ,[sth_evrakno_seri]
      ,[sth_evrakno_sira]
      ,[sth_belge_no]
      ,[sth_detay]
      ,[sth_tip]
      ,[sth_cins]
      ,[sth_normal_iade]
      ,[sth_evraktip]
      ,[sth_giris_depo_no]
      ,[sth_cikis_depo_no]
      ,[sth_adres_no]
      ,[sth_har_doviz_cinsi]
      ,[sth_disticaret_turu]
      ,[sth_cari_kodu]
      ,[sth_cari_srm_merkezi]
      ,[sth_exim_kodu]
      ,[sth_plasiyer_kodu]
      ,[sth_sip_evrakno_seri]
      ,[sth_sip_evrakno_sira]
      ,[sth_sip_tip]
      ,[sth_sip_cins]
      ,[AKTIF]
  FROM [dbo].[MBTOKUTULANSERILER] WHERE AKTIF=1 ORDER BY sth_create_date asc";
                SqlCommand cmd = new SqlCommand(sql, conn);
                SqlDataReader dr = cmd.ExecuteReader();
                // When no row has AKTIF=1, the tick only closes the reader and connection and
                // changes nothing.
                if (dr.Read())
                {
                    // ID comes from the table's key column and is later concatenated into the
                    // closing UPDATE, so it has to stay a plain number.
                    id = dr["ID"].ToString();
                    // A NULL column becomes "" through ToString, and int.Parse or DateTime.Parse
                    // then throws. The catch then takes the batch off the queue.
                    int kullaniciId = int.Parse(dr["sth_create_user"].ToString());
                    // Both the ToString here and the Parse use the current thread culture, so the
                    // value read is converted back under that same culture.
                    DateTime tarih = DateTime.Parse(dr["sth_tarih"].ToString());
                    DateTime belgeTarih = DateTime.Parse(dr["sth_belge_tarih"].ToString());
                    string evrakSeri = dr["sth_evrakno_seri"].ToString();
                    int evrakSira = int.Parse(dr["sth_evrakno_sira"].ToString());
                    int evrakTip = int.Parse(dr["sth_tip"].ToString());
                    int evrakCins = int.Parse(dr["sth_cins"].ToString());
                    int evrakDurum = int.Parse(dr["sth_normal_iade"].ToString());
                    int evrakTuru = int.Parse(dr["sth_evraktip"].ToString());
                    // depoNo is later passed as both warehouse arguments of the save call and as
                    // the warehouse for address placement.
                    int depoNo = int.Parse(dr["sth_giris_depo_no"].ToString());
                    int cikisDepoNo = int.Parse(dr["sth_cikis_depo_no"].ToString());
                    int adresNo = int.Parse(dr["sth_adres_no"].ToString());
                    int dovizCinsi = int.Parse(dr["sth_har_doviz_cinsi"].ToString());
                    int alimTuru = int.Parse(dr["sth_disticaret_turu"].ToString());
                    string cariKod = dr["sth_cari_kodu"].ToString();
                    string cariSrmMerkezi = dr["sth_cari_srm_merkezi"].ToString();
                    string eximKodu = dr["sth_exim_kodu"].ToString();
                    string plasiyerKodu = dr["sth_plasiyer_kodu"].ToString();

                    string sipEvrakSeri = dr["sth_sip_evrakno_seri"].ToString();
                    int sipEvrakSira = int.Parse(dr["sth_sip_evrakno_sira"].ToString());

                    int sipEvrakTip = int.Parse(dr["sth_sip_tip"].ToString());
                    int sipEvrakCins = int.Parse(dr["sth_sip_cins"].ToString());

                    string belgeNo = dr["sth_belge_no"].ToString();

                    string serilerSatir = dr["sth_detay"].ToString();

                    string gelenDetay = serilerSatir;

                    // sth_detay holds one serial per '|'-separated entry, each as
                    // "seri;barkod;stokKodu;miktar". An entry with fewer than four ';' fields
                    // throws, and so does a trailing '|' that leaves an empty entry. Lines already
                    // written by earlier iterations stay written, and the catch takes the row off
                    // the queue so they are not sent again.
                    string[] arrSerilerSatir = gelenDetay.Split('|');
                    for (int i = 0; i < arrSerilerSatir.Length; i++)
                    {
                        string sSerilerSatir = arrSerilerSatir[i];
                        // Example: the entry "S1;B1;K1;3" gives seri "S1", barkod "B1", stokKodu
                        // "K1" and miktar 3. The fourth field must parse as a double under the
                        // current culture, or the batch fails.
                        string[] arrSeriler = sSerilerSatir.Split(';');
                        string seri = arrSeriler[0];
                        string barkod = arrSeriler[1];
                        string stokKodu = arrSeriler[2];
                        double miktar = double.Parse(arrSeriler[3]);



                        #region siparis kontrolu

                        string sth_stok_kod = stokKodu;
                        string sth_parti_kodu = "";
                        int sth_lot_no = 0;
                        string sth_seri_no = seri;
                        // The serial itself also serves as koliNo in the placement calls below.
                        string koliNo = seri;
                        string sth_barkod = barkod;

                        // Each serial entry is saved as one unit. irsalikMiktar starts at 1 and
                        // changes only through the set division further down.
                        double irsalikMiktar = 1;


                        string[] bilgiler = new string[1];
                        string evrakSeriSip = sipEvrakSeri;
                        string evrakSiraSip = sipEvrakSira.ToString();
                        // The returned array must have at least two elements. bilgiler[0] is later
                        // parsed as a number, and bilgiler[1] becomes siparisId, which keys every
                        // later order lookup.
                        bilgiler = ws.SiparisStokKalanMiktar(evrakSeriSip, evrakSiraSip, sth_stok_kod, sipEvrakTip.ToString(), sipEvrakCins.ToString());
                        double siparisMiktari = ws.SiparistekiToplamMiktar(evrakSeriSip, evrakSiraSip, sth_stok_kod, sipEvrakTip.ToString(), sipEvrakCins.ToString());
                        double siparisteTeslimMiktar = ws.SiparistekiToplamTeslimMiktar(evrakSeriSip, evrakSiraSip, sth_stok_kod, sipEvrakTip.ToString(), sipEvrakCins.ToString());


                        // A set product with no recipe has its order quantity and bilgiler[0]
                        // scaled by the set amount. Example: a set amount of 4 and bilgiler[0] of
                        // "2" give "8".
                        if (ws.UrunSetmi(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, sth_stok_kod))
                        {
                            if (!ws.UrunRecetesiVarmi(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, sth_stok_kod))
                            {
                                double urunSetMiktari = ws.UrunSetMiktari(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, sth_stok_kod);
                                siparisMiktari = urunSetMiktari * siparisMiktari;
                                bilgiler[0] = (urunSetMiktari * double.Parse(bilgiler[0])).ToString();
                            }
                        }

                        double siparisMiktariFark = siparisMiktari - siparisteTeslimMiktar;

                        siparisMiktariFark = double.Parse(bilgiler[0].Replace(",", "."));

                        #endregion






                        int sth_evrakno_sira = evrakSira;
                        string sth_belge_no = belgeNo;



                        int sth_stok_har_tip = evrakTip;
                        int sth_stok_har_cins = evrakCins;
                        int sth_stok_har_evrak_tip = evrakTuru;
                        int sth_stok_har_normal_iade = evrakDurum;



                        // A line number is requested for each serial entry, using the document key
                        // of series, number, type, kind, document type and normal/return.
                        int sth_satirno = ws.StokHarEvrakSatirNo(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, evrakSeri, sth_evrakno_sira, sth_stok_har_tip, sth_stok_har_cins, sth_stok_har_evrak_tip, sth_stok_har_normal_iade);
                        string sth_plasiyer_kodu = plasiyerKodu;
                        string sth_cari_kodu = cariKod;
                        double sth_fiyat = 0;
                        double sth_tutar = irsalikMiktar * sth_fiyat;
                        double sth_iskonto1 = 0;
                        double sth_iskonto2 = 0;
                        double sth_iskonto3 = 0;
                        double sth_iskonto4 = 0;
                        double sth_iskonto5 = 0;
                        double sth_iskonto6 = 0;
                        double sth_iskonto_yuzde1 = 0;
                        double sth_iskonto_yuzde2 = 0;
                        double sth_iskonto_yuzde3 = 0;
                        double sth_iskonto_yuzde4 = 0;
                        double sth_iskonto_yuzde5 = 0;
                        double sth_iskonto_yuzde6 = 0;
                        double sth_iskonto_tutar1 = 0;
                        double sth_iskonto_tutar2 = 0;
                        double sth_iskonto_tutar3 = 0;
                        double sth_iskonto_tutar4 = 0;
                        double sth_iskonto_tutar5 = 0;
                        double sth_iskonto_tutar6 = 0;
                        double sth_vergi_orani = 0;
                        double sth_vergi = 0;
                        string sth_aciklama = "";
                        string sth_aciklama2 = "";
                        double sth_har_doviz_cinsi = dovizCinsi;
                        // This first holds the numeric currency code as text. The branches below
                        // replace it with a currency name.
                        string sth_har_doviz_kuru = dovizCinsi.ToString();
                        string sth_stok_sormerk = cariSrmMerkezi;
                        // The default of 1 is replaced by arrBilgiler1[14] before the save.
                        int sth_adres_no = 1;
                        string siparisId = bilgiler[1].ToString();//siparis Id
                        string sth_ssip_uid = "0";

                        // The new GUID is shared by the save call and the placement call on the
                        // non-serial path. The serial path uses a separate refGuid instead.
                        string STOK_HAREKET_GUID = Guid.NewGuid().ToString();

                        #region dövüz ayarla      



                        // Indexes used from this array: 1 order quantity, 3 price, 4 order amount,
                        // 5–10 discounts one to six, 12 tax rate, 13 order currency code, 14
                        // address number and 15–18 for ozelKur. An array shorter than 19 elements
                        // throws IndexOutOfRangeException, and the catch then takes the batch off
                        // the queue.
                        double[] arrBilgiler1 = ws.siparisSatirBilgileri(siparisId.ToString());
                        sth_fiyat = arrBilgiler1[3];
                        // This overwrites the set-scaled order quantity from above. The discount
                        // amounts below are divided by this value.
                        siparisMiktari = arrBilgiler1[1];

                        int birimPntr = 1;
                        // Quotes in siparisId are doubled before it goes into the WHERE text. An
                        // empty result makes int.Parse throw, which ends the batch through the
                        // catch.
                        birimPntr = int.Parse(ws.tablodanVeriOku("sip_birim_pntr", "SIPARISLER", " Where sip_Guid=N'" + siparisId.Replace("'", "''") + "'"));



                        // With a unit pointer above 1 and a set product without a recipe, one
                        // scanned serial counts as a fraction of the order unit. Example: a set
                        // amount of 4 gives irsalikMiktar 0.25.
                        if (birimPntr > 1)
                        {
                            if (ws.UrunSetmi(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, sth_stok_kod))
                            {
                                if (!ws.UrunRecetesiVarmi(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, sth_stok_kod))
                                {
                                    double urunSetMiktari = ws.UrunSetMiktari(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, sth_stok_kod);
                                    irsalikMiktar = irsalikMiktar / urunSetMiktari;
                                }
                            }
                        }
                        // The line amount is recomputed after the possible set division. Example:
                        // a price of 40 and quantity 0.25 give 10.
                        sth_tutar = irsalikMiktar * sth_fiyat;



                        double siparisTutari = arrBilgiler1[4];
                        sth_iskonto1 = arrBilgiler1[5];
                        sth_iskonto2 = arrBilgiler1[6];
                        sth_iskonto3 = arrBilgiler1[7];
                        sth_iskonto4 = arrBilgiler1[8];
                        sth_iskonto5 = arrBilgiler1[9];
                        sth_iskonto6 = arrBilgiler1[10];
                        sth_vergi_orani = arrBilgiler1[12];
                        int siparisDovizCinsi = int.Parse(arrBilgiler1[13].ToString());

                        // Currency codes map as 0 to TL, 1 to USD and 2 to EUR, and any other code
                        // falls back to TL.
                        if ((sth_har_doviz_cinsi == 0))
                        {
                            sth_har_doviz_kuru = "TL";
                        }
                        else if ((sth_har_doviz_cinsi == 1))
                        {
                            sth_har_doviz_kuru = "USD";
                        }
                        else if ((sth_har_doviz_cinsi == 2))
                        {
                            sth_har_doviz_kuru = "EUR";
                        }
                        else
                        {
                            sth_har_doviz_kuru = "TL";
                        }


                        // The order currency uses the same mapping, so an unknown code also ends
                        // up as TL.
                        string fiyatDovizi = "TL";

                        if (siparisDovizCinsi == 0)
                        {
                            fiyatDovizi = "TL";
                        }
                        else if (siparisDovizCinsi == 1)
                        {
                            fiyatDovizi = "USD";
                        }
                        else if (siparisDovizCinsi == 2)
                        {
                            fiyatDovizi = "EUR";
                        }
                        else
                        {
                            fiyatDovizi = "TL";
                        }

                        // This mapping has no fallback. A dovizCinsi outside 0–2 leaves
                        // faturaDovizi as "" while sth_har_doviz_kuru became "TL", so the two
                        // differ.
                        string faturaDovizi = "";

                        if ((dovizCinsi == 0))
                        {
                            faturaDovizi = "TL";
                        }
                        else if ((dovizCinsi == 1))
                        {
                            faturaDovizi = "USD";
                        }
                        else if ((dovizCinsi == 2))
                        {
                            faturaDovizi = "EUR";
                        }

                        double sth_har_doviz_kuru_dgr = 1;



                        // The customer's currency working mode is read for each serial entry and
                        // passed to every rate lookup below.
                        string SicakCariCalismaSekli = ws.cariDovizCalismaSekli(cariKod);


                        // When the transaction, invoice and price currency names all match, prices
                        // are passed on unchanged. Otherwise a rate is fetched for the document
                        // date, using the price currency code and the customer's currency working
                        // mode.
                        if (sth_har_doviz_kuru == faturaDovizi && faturaDovizi == fiyatDovizi)
                        {
                            sth_har_doviz_kuru_dgr = 1;
                        }
                        else if (sth_har_doviz_kuru != faturaDovizi)
                        {
                            sth_har_doviz_kuru_dgr = ws.fn_KurBul(tarih, siparisDovizCinsi.ToString(), SicakCariCalismaSekli);
                        }
                        else if (faturaDovizi != fiyatDovizi)
                        {
                            sth_har_doviz_kuru_dgr = ws.fn_KurBul(tarih, siparisDovizCinsi.ToString(), SicakCariCalismaSekli);
                        }


                        double ozelKur = 0;
                        // Any non-empty value returned here is used as a column name of
                        // SIPARISLER_USER by SiparisOzelKuru.
                        string ozelKurAdi = ws.parametreDegerOku("SIPARISOZELKUR", "-1");
                        if (ozelKurAdi != "")
                        {
                            // The special order rate only replaces a rate that would otherwise be
                            // fetched. When all three currency names match, the rate stays 1.
                            if (sth_har_doviz_kuru != faturaDovizi || faturaDovizi != fiyatDovizi)
                            {
                                double alinanOzelKur = SiparisOzelKuru(siparisId, ozelKurAdi);

                                sth_har_doviz_kuru_dgr = alinanOzelKur;

                                // SiparisOzelKuru returns 0 for a missing row, a NULL column or
                                // any error. In that case the normal rate lookup is used again.
                                if (alinanOzelKur == 0)
                                {
                                    sth_har_doviz_kuru_dgr = ws.fn_KurBul(tarih, siparisDovizCinsi.ToString(), SicakCariCalismaSekli);
                                }
                            }
                        }

                        #endregion





                        sth_adres_no = int.Parse(arrBilgiler1[14].ToString());
                        // Discount percentages cascade, each taken from what is left after the
                        // earlier discounts. Example: an order amount of 1000 with discount one at
                        // 100 gives 10%. The per-line amount divides the discount by the order
                        // quantity and scales it to irsalikMiktar: 100 / 10 × 1 = 10.
                        if (sth_iskonto1 > 0)
                        {
                            ozelKur = arrBilgiler1[15];
                            sth_iskonto_yuzde1 = (sth_iskonto1 / siparisTutari) * 100;
                            // Division here uses doubles, so an order quantity of 0 gives Infinity
                            // or NaN rather than an exception.
                            sth_iskonto_tutar1 = (sth_iskonto1 / siparisMiktari) * irsalikMiktar;
                        }


                        if (sth_iskonto2 > 0)
                        {
                            ozelKur = arrBilgiler1[16];
                            // Example, continuing from above: discount two of 90 gives 90 / (1000
                            // − 100) × 100 = 10%.
                            sth_iskonto_yuzde2 = (sth_iskonto2 / (siparisTutari - sth_iskonto1)) * 100;
                            sth_iskonto_tutar2 = (sth_iskonto2 / siparisMiktari) * irsalikMiktar;
                        }


                        if (sth_iskonto3 > 0)
                        {
                            ozelKur = arrBilgiler1[17];
                            sth_iskonto_yuzde3 = (sth_iskonto3 / (siparisTutari - sth_iskonto1 - sth_iskonto2)) * 100;
                            sth_iskonto_tutar3 = (sth_iskonto3 / siparisMiktari) * irsalikMiktar;
                        }


                        if (sth_iskonto4 > 0)
                        {
                            ozelKur = arrBilgiler1[18];
                            sth_iskonto_yuzde4 = (sth_iskonto4 / (siparisTutari - sth_iskonto1 - sth_iskonto2 - sth_iskonto3)) * 100;
                            sth_iskonto_tutar4 = (sth_iskonto4 / siparisMiktari) * irsalikMiktar;
                        }


                        if (sth_iskonto5 > 0)
                        {
                            ozelKur = arrBilgiler1[18];
                            sth_iskonto_yuzde5 = (sth_iskonto5 / (siparisTutari - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4)) * 100;
                            sth_iskonto_tutar5 = (sth_iskonto5 / siparisMiktari) * irsalikMiktar;
                        }


                        if (sth_iskonto6 > 0)
                        {
                            ozelKur = arrBilgiler1[18];
                            sth_iskonto_yuzde6 = (sth_iskonto6 / (siparisTutari - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5)) * 100;
                            sth_iskonto_tutar6 = (sth_iskonto6 / siparisMiktari) * irsalikMiktar;
                        }


                        // Tax is charged on the line amount minus all six discount amounts.
                        // Example: an amount of 50, discounts of 5 and a rate of 18 give 18 × 45 /
                        // 100 = 8.1.
                        sth_vergi = sth_vergi_orani * (sth_tutar - sth_iskonto_tutar1 - sth_iskonto_tutar2 - sth_iskonto_tutar3 - sth_iskonto_tutar4 - sth_iskonto_tutar5 - sth_iskonto_tutar6) / 100;



                        // The same delete of SIPARISLER_OZET rows with a NULL so_Tipi runs both
                        // before and after the save call.
                        ws.sqlCalistir(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, "DELETE FROM SIPARISLER_OZET where so_Tipi IS NULL");
                        string URETIMID = "";
                        string ACIKLAMADETAY = Guid.NewGuid().ToString();

                        string[] kayitSonucu;
                        // URETIMID is "" at this point, so the calls without a project argument
                        // are the ones made in this method.
                        if (URETIMID == "")
                        {
                            // Price, amount, discount and tax values are multiplied by the chosen
                            // rate before saving, but the quantity is not. depoNo fills both
                            // warehouse arguments.
                            kayitSonucu = ws.StokHarKaydetIrsaliyeVeDAT(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, evrakSeri, sth_evrakno_sira, tarih, sth_belge_no, sth_satirno, belgeTarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_fiyat * sth_har_doviz_kuru_dgr, irsalikMiktar, birimPntr, sth_tutar * sth_har_doviz_kuru_dgr, sth_iskonto_tutar1 * sth_har_doviz_kuru_dgr, sth_iskonto_tutar2 * sth_har_doviz_kuru_dgr, sth_iskonto_tutar3 * sth_har_doviz_kuru_dgr, sth_iskonto_tutar4 * sth_har_doviz_kuru_dgr, sth_iskonto_tutar5 * sth_har_doviz_kuru_dgr, sth_iskonto_tutar6 * sth_har_doviz_kuru_dgr, sth_vergi_orani, sth_vergi * sth_har_doviz_kuru_dgr, sth_aciklama, sth_aciklama2, depoNo, depoNo, faturaDovizi, siparisDovizCinsi, sth_stok_sormerk, sth_adres_no, siparisId, sth_ssip_uid, sth_parti_kodu, sth_lot_no, alimTuru, sth_seri_no, ACIKLAMADETAY, STOK_HAREKET_GUID, sth_stok_har_tip, sth_stok_har_cins, sth_stok_har_evrak_tip, sth_stok_har_normal_iade, 16);
                        }
                        else
                        {
                            kayitSonucu = ws.StokHarKaydetIrsaliyeVeDATWithProject(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, evrakSeri, sth_evrakno_sira, tarih, sth_belge_no, sth_satirno, belgeTarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_fiyat * sth_har_doviz_kuru_dgr, irsalikMiktar, birimPntr, sth_tutar * sth_har_doviz_kuru_dgr, sth_iskonto_tutar1 * sth_har_doviz_kuru_dgr, sth_iskonto_tutar2 * sth_har_doviz_kuru_dgr, sth_iskonto_tutar3 * sth_har_doviz_kuru_dgr, sth_iskonto_tutar4 * sth_har_doviz_kuru_dgr, sth_iskonto_tutar5 * sth_har_doviz_kuru_dgr, sth_iskonto_tutar6 * sth_har_doviz_kuru_dgr, sth_vergi_orani, sth_vergi * sth_har_doviz_kuru_dgr, sth_aciklama, sth_aciklama2, depoNo, depoNo, faturaDovizi, siparisDovizCinsi, sth_stok_sormerk, sth_adres_no, siparisId, sth_ssip_uid, sth_parti_kodu, sth_lot_no, alimTuru, sth_seri_no, ACIKLAMADETAY, STOK_HAREKET_GUID, sth_stok_har_tip, sth_stok_har_cins, sth_stok_har_evrak_tip, sth_stok_har_normal_iade, 16, "", URETIMID);
                        }
                        ws.sqlCalistir(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, "DELETE FROM SIPARISLER_OZET where so_Tipi IS NULL");

                        // A value of "-1" in kayitSonucu[1] means the line was not saved. kayitSonucu[0]
                        // and kayitSonucu[1] are passed on as the saved line's references.
                        if (kayitSonucu[1] != "-1")
                        {

                            // The exim code is written only for order kind 3. The UPDATE targets
                            // every line of this document key, not just the new line, so it runs
                            // again for each serial entry.
                            if (eximKodu != "")
                            {
                                if (sipEvrakCins == 3)
                                {
                                    string updateEsim = "UPDATE STOK_HAREKETLERI SET sth_exim_kodu='" + eximKodu.Replace("'", "''") + "' where sth_evrakno_seri='" + evrakSeri.Replace("'", "''") + "' and sth_evrakno_sira=" + evrakSira + " and sth_tip=" + sth_stok_har_tip + " and sth_cins=" + sth_stok_har_cins + " and sth_evraktip=" + sth_stok_har_evrak_tip + " and sth_normal_iade=" + sth_stok_har_normal_iade;

                                    ws.sqlCalistir(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, updateEsim);
                                }
                            }
                        }

                        int adetEkle = 1;
                        if (kayitSonucu[1] != "-1")
                        {
                            // The queue row's creating user is recorded as both the create user
                            // and the last-update user of the placement.
                            string sth_create_user = kullaniciId.ToString();
                            string sth_lastup_user = kullaniciId.ToString();
                            string hareketTipi = "SIPARISSEVK";
                            string girisCikis = "C";
                            // Document type 0 is recorded as an entry ("G") and any other type as
                            // an exit ("C"). A normal/return flag of 1 is recorded as "IADE".
                            if (evrakTip == 0)
                            {
                                girisCikis = "G";
                            }
                            string normalIade = "NORMAL";
                            if (evrakDurum == 1)
                            {
                                normalIade = "IADE";
                            }

                            // A tracking value of 3 takes the serial path further down, and any
                            // other value takes this placement path. Exactly one of the two runs
                            // for each saved line.
                            int detayTakip = ws.StokDetayTakip(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, stokKodu);

                            if (detayTakip != 3)
                            {
                                if (URETIMID == "")
                                {
                                    // A false return from the placement call is not acted on. The
                                    // loop goes on and the batch is still marked done.
                                    if (!ws.AdresYerlesimKaydetKolili(sth_create_user, sth_lastup_user, evrakSeri, sth_evrakno_sira, tarih, System.DateTime.Now, System.DateTime.Now, depoNo, sth_stok_kod, sth_parti_kodu, sth_lot_no, sth_seri_no, irsalikMiktar, kayitSonucu[1], kayitSonucu[0], sth_barkod, koliNo, ACIKLAMADETAY, STOK_HAREKET_GUID, hareketTipi, girisCikis, normalIade, 1, adetEkle, seri, sipEvrakSeri + "-" + sipEvrakSira.ToString()))
                                    {
                                    }
                                }
                                else
                                {
                                    if (!ws.AdresYerlesimKaydetWithProjectKolili(sth_create_user, sth_lastup_user, evrakSeri, sth_evrakno_sira, tarih, System.DateTime.Now, System.DateTime.Now, depoNo, sth_stok_kod, sth_parti_kodu, sth_lot_no, sth_seri_no, irsalikMiktar, kayitSonucu[1], kayitSonucu[0], sth_barkod, koliNo, ACIKLAMADETAY, STOK_HAREKET_GUID, hareketTipi, girisCikis, normalIade, 1, adetEkle, seri, URETIMID, sipEvrakSeri + "-" + sipEvrakSira.ToString()))
                                    {

                                    }
                                }
                            }

                            if (detayTakip == 3)
                            {
                                string refGuid = Guid.NewGuid().ToString().ToUpper();
                                // The serial movement is linked to the saved line through
                                // kayitSonucu[0]. Its result is not acted on either.
                                if (!ws.SeriHareketAktarKaydet(sth_stok_kod, seri, kayitSonucu[0].ToString(), "0"))
                                {

                                }
                                if (URETIMID == "")
                                {
                                    // On the serial path the placement always records quantity 1.0
                                    // under the scanned serial, whatever irsalikMiktar is, and
                                    // uses the fresh upper-case refGuid instead of
                                    // STOK_HAREKET_GUID.
                                    if (!ws.AdresYerlesimKaydetKolili(sth_create_user, sth_lastup_user, evrakSeri, sth_evrakno_sira, tarih, System.DateTime.Now, System.DateTime.Now, depoNo, sth_stok_kod, sth_parti_kodu, sth_lot_no, seri, 1.0, kayitSonucu[1], kayitSonucu[0], sth_barkod, koliNo, ACIKLAMADETAY, refGuid, hareketTipi, girisCikis, normalIade, 1, adetEkle, seri, sipEvrakSeri + "-" + sipEvrakSira.ToString()))
                                    {

                                    }
                                }
                                else
                                {
                                    if (!ws.AdresYerlesimKaydetWithProjectKolili(sth_create_user, sth_lastup_user, evrakSeri, sth_evrakno_sira, tarih, System.DateTime.Now, System.DateTime.Now, depoNo, sth_stok_kod, sth_parti_kodu, sth_lot_no, seri, 1.0, kayitSonucu[1], kayitSonucu[0], sth_barkod, koliNo, ACIKLAMADETAY, refGuid, hareketTipi, girisCikis, normalIade, 1, adetEkle, seri, URETIMID, sipEvrakSeri + "-" + sipEvrakSira.ToString()))
                                    {

                                    }
                                }
                            }
                        }
                    }



                    // Without an error the batch is marked done after every serial line has been
                    // attempted, including lines whose save returned "-1".
                    ws.sqlCalistir(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, "UPDATE MBTOKUTULANSERILER SET AKTIF=0 WHERE ID=" + id);
                }
                // The reader is closed before its connection only on the normal path. The catch
                // closes just the connection.
                dr.Close();
                conn.Close();
            }
            catch (Exception hata)
            {
                // On any failure the row that was read is still set to AKTIF=0, here through
                // SistemIslemleri with a parameter instead of through ws. The message stays in
                // lblSistemMesaji until something else replaces it.
                conn.Close();
                if (id != "")
                    SistemIslemleri.sqlCalistir("UPDATE MBTOKUTULANSERILER SET AKTIF=0 WHERE ID=@ID", false, "", "", new SqlParameter("@ID", id));
                lblSistemMesaji.Text = "Hata : " + hata.Message;
            }
        }
        #endregion

        #region siparis ozel fiyatları
        /// <summary>
        /// Returns the number stored in column KolonAdi of the SIPARISLER_USER row whose Record_uid
        /// equals sip_Guid. A NULL becomes 0 through ISNULL, and any exception is caught and
        /// returns 0. KolonAdi goes into the query text as is, while quotes in sip_Guid are
        /// doubled.
        /// </summary>
        private double SiparisOzelKuru(string sip_Guid, string KolonAdi)
        {
            double sonuc = 0;
            try
            {
                DataSet consumDataSet = new DataSet();
                string sorgu = "SELECT SONUC=ISNULL(" + KolonAdi + ",0) FROM SIPARISLER_USER WHERE Record_uid=N'" + sip_Guid.Replace("'", "''") + "'";
                consumDataSet = ws.DataSetDondur(sorgu, "SIPARISLER_USER");

                // A DataSet with no tables makes Tables[0] throw, and the catch turns that into 0.
                DataTable dtConsum = consumDataSet.Tables[0];
                if (dtConsum == null)
                    return 0;
                // With several matching rows, the last one decides the result. A deleted last row
                // gives 0, and no rows at all keep the initial 0.
                for (int iConsum = 0; iConsum < dtConsum.Rows.Count; iConsum++)
                {
                    DataRow rConsum = dtConsum.Rows[iConsum];

                    if (rConsum.RowState != DataRowState.Deleted)//Satır Silinmemişse
                    {
                        // Parsing uses the current culture. A value that does not parse falls into
                        // the catch and gives 0.
                        sonuc = double.Parse(rConsum["SONUC"].ToString());
                    }
                    else
                    {
                        sonuc = 0;
                    }
                }
            }
            catch
            {
                sonuc = 0;
            }

            return sonuc;
        }
        #endregion

        #region ürünÇıkışFormuToolStripMenuItem_Click
        /// <summary>
        /// Shares the SUPERVISOR / "servisadmin" gate but needs no license. Other users get no
        /// message.
        /// </summary>
        private void ürünÇıkışFormuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "servisadmin")
            {
                frmUrunCikisFormu fr = new frmUrunCikisFormu();
                fr.Show();
            }
        }
        #endregion

        #region lisansTanımlamaİşlemiToolStripMenuItem_Click
        private void lisansTanımlamaİşlemiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The license form opens only on one of three fixed machine names, compared
            // case-sensitively. On any other machine the click does nothing.
            if (frmServerGiris.bilgisayarAdi == "DEVPC01" || frmServerGiris.bilgisayarAdi == "DEVPC02" || frmServerGiris.bilgisayarAdi == "DEVPC03")
            {
                frmLisansGirisi fr = new frmLisansGirisi();
                fr.Show();
            }
        }
        #endregion

        private void gToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Uses the same gate, license check and failure text as the web service update, but opens
        /// WebServiceGuncellemeApi.
        /// </summary>
        private void androidWebAPIGüncelleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "servisadmin")
            {
                DepologiLisans lis = new DepologiLisans();
                if (lis.Lisans(frmServerGiris.veriTabaniAdi))
                {
                    WebServiceGuncellemeApi w = new WebServiceGuncellemeApi();
                    w.Show();
                }
                else
                {
                    MessageBox.Show("Versiyon Guncelleme Lisansınız Yok");
                }



            }
        }

        private void tallaTorPaletRezervasyonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // string.Contains compares ordinally and case-sensitively, so only database names
            // holding the exact text "ANL" open the reservation form.
            if(frmServerGiris.veriTabaniAdi.Contains("ANL"))
            {             
                frmNorraNixPartiLotRezervasyon fr = new frmNorraNixPartiLotRezervasyon();
                fr.Show();
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, not during finalization,
        /// then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
