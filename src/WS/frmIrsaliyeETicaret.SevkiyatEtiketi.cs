/*
 * Prints shipping labels from a queue table and recalculates a document's discount and taxes. It
 * also holds the form's customer-code, quantity-edit and on-screen keypad handlers.
 * EtiketYazDevexSevkiyat takes the first queued label request and gathers warehouse, address
 * number and delivery type through the small lookup helpers. It then builds one label list per box
 * and prints it with the chosen template before marking the request done. KaydetVeIskontoUygula
 * first clears any existing discount and restores full taxes, then spreads the typed discount over
 * the lines in two SQL batches. The keypad buttons send digits to SayiYaz, which writes them into
 * whichever text box yazilanYer names.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using VallaRo;

namespace WS
{
    partial class frmIrsaliyeETicaret
    {
        #region Oto
        #region Evrak Uretme
        /// <summary>
        /// Handles one queued label request per call: the first MBTSEVKIYATETIKETLERI row with
        /// AKTIF=2. For each box of its dispatch note it prints a label set on the row's printer
        /// (YAZICIADI) and sets AKTIF=0 once printing succeeds. If the template file is missing, or
        /// no branch matches the template name, the row keeps AKTIF=2 and a later call will pick it
        /// up again.
        /// </summary>
        private void EtiketYazDevexSevkiyat()
        {
            // This connection carries the queue reader for the whole method. Because that reader
            // stays open, the box count and line queries below use their own connection,
            // MyConnectionKoli.
            SqlConnection MyConnection2 = new SqlConnection(frmServerGiris.connString);
            try
            {
                // terminalNo is assigned here and not read again in this method.
                string terminalNo = "0";
                MyConnection2.Open();
                // Rows are ordered by TERMINALNO ascending, so the lowest terminal's pending
                // request is served first.
                string sqlServis = "Select * FROM MBTSEVKIYATETIKETLERI WHERE AKTIF=2 ORDER BY TERMINALNO ASC";
                SqlDataReader myReaderServis;
                SqlCommand myCommandServis = new SqlCommand(sqlServis, MyConnection2);
                myReaderServis = myCommandServis.ExecuteReader();
                // Only the first row is read, so several pending requests need several calls.
                if (myReaderServis.Read())
                {
                    string irsaliyeSeri = "";
                    string irsaliyeSira = "";
                    string evrakSeri = "";
                    string evrakSira = "";
                    string depoNo = "";
                    string musterica = "";
                    string teslimTurleri = "";
                    string AliciTelefon = "";
                    irsaliyeSeri = myReaderServis["IRSALIYESERI"].ToString();
                    irsaliyeSira = myReaderServis["IRSALIYESIRA"].ToString();
                    evrakSeri = myReaderServis["EVRAKSERI"].ToString();
                    evrakSira = myReaderServis["EVRAKSIRA"].ToString();
                    // Each helper opens its own connection and returns a default on no row or on
                    // error: "0" for warehouse and address number, "" for the delivery type.
                    depoNo = irsaliyedenDepoBul(irsaliyeSeri, irsaliyeSira);
                    musterica = irsaliyedenAdresNoBul(irsaliyeSeri, irsaliyeSira);
                    teslimTurleri = siparistenTeslimTuruBul(evrakSeri, evrakSira);
                    #region Boxları SayBul
                    // The highest KOLINO recorded for the dispatch note is taken as the box count.
                    // Boxes are assumed to be numbered 1, 2, … up to that value.
                    string sqlKoliSayisi = "SELECT MAX(KOLINO) AS KOLISAYISI FROM MBTADRESYERLESIM WHERE EVRAKSERI=@seri AND EVRAKSIRA=@sira AND EVRAKTIPI IN('SATISIRSALIYESI','SIPARISSEVK')";
                    SqlConnection MyConnectionKoli;
                    SqlCommand MyComandKoli;
                    SqlDataReader myKoliReader;
                    int koliSayisi = 0;
                    MyConnectionKoli = new SqlConnection(frmServerGiris.connString);
                    MyConnectionKoli.Open();
                    MyComandKoli = new SqlCommand(sqlKoliSayisi, MyConnectionKoli);
                    MyComandKoli.Parameters.AddWithValue("@seri", irsaliyeSeri);
                    MyComandKoli.Parameters.AddWithValue("@sira", irsaliyeSira);
                    myKoliReader = MyComandKoli.ExecuteReader();
                    if (myKoliReader.Read())
                    {
                        // MAX over no matching rows yields NULL, which reads back as an empty
                        // string; that case becomes 0.
                        if (myKoliReader["KOLISAYISI"].ToString() == "" || myKoliReader["KOLISAYISI"].ToString() == null)
                            koliSayisi = 0;
                        else
                            koliSayisi = int.Parse(myKoliReader["KOLISAYISI"].ToString());
                    }
                    // The reader must be closed before MyConnectionKoli can run the per-box line
                    // queries.
                    myKoliReader.Close();
                    // A note with no placement rows still gets one pass, so a label run is
                    // attempted for box 1.
                    if (koliSayisi == 0)
                        koliSayisi = 1;
                    #endregion
                    // siraSayac runs from 0, so the box number used in the query and on the label
                    // is siraSayac + 1. For example, koliSayisi 3 gives boxes 1, 2 and 3.
                    for (int siraSayac = 0; siraSayac < koliSayisi; siraSayac++)
                    {
                        // Returns one row per stock code in the current box, with summed quantity
                        // and the customer's address and phone fields. The DISTINCT subquery over
                        // stock movements links each placed item to the customer and address of
                        // the same document.
                        string sql = "SELECT AY.STOKKODU,S.sto_isim,S.sto_birim1_ad,SUM(AY.MIKTAR) AS TOPLAMMIKTAR,M.cari_kod,M.cari_unvan1,M.cari_unvan2,MA.adr_tel_no1,MA.adr_tel_no2,MA.adr_cadde,MA.adr_sokak,MA.adr_mahalle,MA.adr_Semt,MA.adr_Apt_No,MA.adr_Daire_No,MA.adr_ilce,MA.adr_il,MA.adr_ulke,AY.KOLINO FROM MBTADRESYERLESIM AY,STOKLAR S,CARI_HESAPLAR M,(SELECT DISTINCT sth_stok_kod,sth_evrakno_seri,sth_evrakno_sira,sth_cari_kodu,sth_adres_no FROM STOK_HAREKETLERI) SH,CARI_HESAP_ADRESLERI MA WHERE M.cari_kod=MA.adr_cari_kod AND AY.STOKKODU=SH.sth_stok_kod and SH.sth_adres_no=MA.adr_adres_no and AY.EVRAKSERI=SH.sth_evrakno_seri and  AY.EVRAKSIRA=SH.sth_evrakno_sira and M.cari_kod=SH.sth_cari_kodu and S.sto_kod=AY.STOKKODU AND AY.KOLINO='" + (siraSayac + 1)+ "' AND AY.EVRAKSERI=@seri AND AY.EVRAKSIRA=@sira AND AY.EVRAKTIPI IN('SATISIRSALIYESI','SIPARISSEVK') GROUP BY AY.STOKKODU,S.sto_isim,M.cari_unvan1,M.cari_unvan2,MA.adr_cadde,MA.adr_sokak,MA.adr_mahalle,MA.adr_Semt,MA.adr_Apt_No,MA.adr_Daire_No,MA.adr_ilce,MA.adr_il,MA.adr_ulke,S.sto_birim1_ad,M.cari_kod,MA.adr_tel_no1,MA.adr_tel_no2,AY.KOLINO";
                        SqlCommand myCommand = new SqlCommand(sql, MyConnectionKoli);
                        myCommand.Parameters.AddWithValue("@seri", irsaliyeSeri);
                        myCommand.Parameters.AddWithValue("@sira", irsaliyeSira);
                        SqlDataReader myReader = myCommand.ExecuteReader();
                        // siyl only serves as the container whose Lists becomes the report data
                        // source; each line gets its own SevkiyatEtiketiMaster.
                        SevkiyatEtiketiMaster siyl = new SevkiyatEtiketiMaster();

                        // SiraNo restarts at 1 for every box.
                        int siraNo = 1;
                        while (myReader.Read())
                        {
                            SevkiyatEtiketiMaster sey = new SevkiyatEtiketiMaster();
                            sey.SiraNo = siraNo.ToString();
                            sey.Adres = myReader["adr_cadde"].ToString() + " " + myReader["adr_sokak"].ToString();
                            sey.BirimKodu = myReader["sto_birim1_ad"].ToString();
                            // The print time is taken per line, so lines of one box can differ by
                            // a second.
                            sey.BasimTarihi = String.Format("{0:dd-MM-yyyy HH:mm:ss}", DateTime.Now);
                            // Invoice number and dispatch number are both filled from the dispatch
                            // series and number.
                            sey.FaturaNumarasi = irsaliyeSeri + " " + irsaliyeSira;
                            sey.Il = myReader["adr_il"].ToString();
                            sey.Ilce = myReader["adr_ilce"].ToString();
                            sey.IrsaliyeNumarasi = irsaliyeSeri + " " + irsaliyeSira;
                            sey.Miktar = myReader["TOPLAMMIKTAR"].ToString();
                            sey.MusteriKodu = myReader["cari_kod"].ToString();
                            // Example: order A/5, dispatch B/7, warehouse 1, delivery type "1-X",
                            // box 2 of 3 gives SIPNO-A-5-IRSNO-B-7-DEPO-1-TT-1-X--KOLI-3-2. The
                            // double dash before KOLI comes from the literal "--KOLI-".
                            sey.PaletBarkodu = "SIPNO-" + evrakSeri + "-" + evrakSira + "-IRSNO-" + irsaliyeSeri + "-" + irsaliyeSira + "-DEPO-" + depoNo + "-TT-" + teslimTurleri + "--KOLI-" + koliSayisi + "-" + myReader["KOLINO"].ToString();
                            // PaletMiktari carries the total box count and PaletNo the current
                            // box, so a label reads as box N of M.
                            sey.PaletMiktari = koliSayisi.ToString();
                            sey.PaletNo = (siraSayac + 1).ToString();
                            sey.SiparisNumarasi = evrakSeri + " " + evrakSira;
                            sey.StokAdi = myReader["sto_isim"].ToString();
                            sey.StokKodu = myReader["STOKKODU"].ToString();
                            sey.Telefon = myReader["adr_tel_no1"].ToString() + " " + myReader["adr_tel_no2"].ToString();
                            sey.Ulke = myReader["adr_ulke"].ToString();
                            sey.Unvan = myReader["cari_unvan1"].ToString();
                            // The contact is looked up with this row's customer code and the
                            // address number taken from the dispatch note's first stock movement.
                            string n = YetkiliBul(myReader["cari_kod"].ToString(), musterica);
                            sey.YetkiliAdiSoyadi = n;
                            sey.TeslimTuru = teslimTurleri;
                            sey.AliciTelefon = AliciTelefon;
                            sey.DepoNo = depoNo;
                            siyl.Lists.Add(sey);
                            siraNo++;
                        }
                        // Closing the line reader frees MyConnectionKoli for the next box's query.
                        myReader.Close();
                        // The queue row chooses the template by name, and three cases are tried in
                        // order. A registered .repx file with no stored query is loaded into
                        // BosEtiket. The built-in SevkiyatEtiketi report is used when the name
                        // matches. Otherwise a template with a stored query prints with its own
                        // data.
                        string sablonAdi = myReaderServis["SABLONADI"].ToString();
                        string sablonDosyaYolu = ""; sablonDosyaYolu = clsGuncelle.kayitliSablonDosyaYolu(sablonAdi + ".repx");
                        string sablonSorguCumlesiVarmi = clsGuncelle.kayitliSablonSorguCumlesiVarmi(sablonAdi + ".repx");
                        // Here the label list built above is the data source and the layout comes
                        // from the file.
                        if (sablonDosyaYolu != "" && sablonSorguCumlesiVarmi == "")
                        {
                            EtiketSablonlari.BosEtiket bosEtiketInit = new EtiketSablonlari.BosEtiket();
                            bosEtiketInit.LoadLayout(sablonDosyaYolu);
                            bosEtiketInit.DataSource = siyl.Lists;
                            bosEtiketInit.Print(myReaderServis["YAZICIADI"].ToString());
                            // The AKTIF=0 update runs inside the box loop, so it repeats once per
                            // printed box for the same ID.
                            SistemIslemleri.sqlCalistir("UPDATE MBTSEVKIYATETIKETLERI SET AKTIF=0 WHERE ID=" + myReaderServis["ID"].ToString(), false, "", "");
                        }
                        else if (sablonAdi == "SevkiyatEtiketi")
                        {
                            // The compiled SevkiyatEtiketi report needs no layout file and takes
                            // the same label list.
                            EtiketSablonlari.SevkiyatEtiketi etNesne = new EtiketSablonlari.SevkiyatEtiketi();
                            etNesne.DataSource = siyl.Lists;
                            etNesne.Print(myReaderServis["YAZICIADI"].ToString());
                            SistemIslemleri.sqlCalistir("UPDATE MBTSEVKIYATETIKETLERI SET AKTIF=0 WHERE ID=" + myReaderServis["ID"].ToString(), false, "", "");
                        }
                        else if (sablonSorguCumlesiVarmi != "")
                        {
                            // This branch ignores the label list and fills the report from the
                            // template's own stored SQL, run through DataSetDondur.
                            SqlConnection MyConnection = new SqlConnection(frmServerGiris.connString);
                            MyConnection.Open();
                            string sqlSablon = "SET DATEFORMAT ymd SELECT * FROM MBTEVRAKSABLONLAR WHERE DOSYAADI=@dosyaAdi";
                            SqlCommand myCommandSablon = new SqlCommand(sqlSablon, MyConnection);
                            myCommandSablon.Parameters.AddWithValue("@dosyaAdi", sablonAdi + ".repx");
                            SqlDataReader myReaderSablon = myCommandSablon.ExecuteReader();
                            if (myReaderSablon.Read())
                            {
                                // A template record whose file no longer exists on disk only shows
                                // a message and leaves the queue row pending.
                                if (File.Exists(myReaderSablon["DOSYAYOLU"].ToString()))
                                {
                                    Default xtraReport1 = new Default();
                                    xtraReport1.DisplayName = (myReaderSablon["DOSYAADI"].ToString());
                                    xtraReport1.Name = (myReaderSablon["DOSYAADI"].ToString());
                                    xtraReport1.LoadLayout(myReaderSablon["DOSYAYOLU"].ToString());
                                    // The #FICHENO# and #FICHENUMBER# placeholders in the stored
                                    // query are replaced with the dispatch series and number
                                    // before it runs.
                                    string sorguCumlesi = myReaderSablon["SORGUCUMLESI"].ToString().Replace("#FICHENO#", irsaliyeSeri).Replace("#FICHENUMBER#", irsaliyeSira).Replace("#FICHENO#", irsaliyeSeri).Replace("#FICHENUMBER#", irsaliyeSira);
                                    // The DataSet holds the result as table "Dt"; if the query
                                    // fails it comes back without that table.
                                    xtraReport1.DataSource = DataSetDondur(sorguCumlesi);
                                    xtraReport1.Print(myReaderServis["YAZICIADI"].ToString());
                                    SistemIslemleri.sqlCalistir("UPDATE MBTSEVKIYATETIKETLERI SET AKTIF=0 WHERE ID=" + myReaderServis["ID"].ToString(), false, "", "");
                                }
                                else
                                {
                                    MessageBox.Show(myReaderSablon["DOSYAYOLU"].ToString() + " " + sablonAdi + " bulunamadı.");
                                }
                            }
                            myReaderSablon.Close();
                            MyConnection.Close();
                        }
                    }
                    // MyConnectionKoli is opened only inside the branch that read a queue row, so
                    // it is also closed there.
                    MyConnectionKoli.Close();
                }
                myReaderServis.Close();
                MyConnection2.Close();
            }
            catch
            {
                // Any exception ends the run silently and only the queue connection is closed.
                // Whatever was printed before the failure stays printed.
                MyConnection2.Close();
            }
        }
        #endregion
        /// <summary>
        /// Runs an arbitrary SQL text and returns its result as a DataSet with the table named
        /// "Dt". On failure the exception is swallowed and the DataSet is returned as far as it was
        /// filled.
        /// </summary>
        public DataSet DataSetDondur(string sql)
        {
            SqlConnection MyConnection = new SqlConnection(frmServerGiris.connString);
            DataSet dataSet = new DataSet();
            try
            {
                MyConnection.Open();
                SqlDataAdapter myCommand = new SqlDataAdapter(sql, MyConnection);
                myCommand.Fill(dataSet, "Dt");
                MyConnection.Close();
            }
            catch
            {
                MyConnection.Close();
            }
            return dataSet;
        }
        #endregion
        /// <summary>
        /// Returns the delivery type of an order as "code-name", for example "1-X", from the first
        /// matching order line joined to TESLIM_TURLERI. Returns "" when no line matches or the
        /// query fails.
        /// </summary>
        private string siparistenTeslimTuruBul(string siparisSeri, string siparisSira)
        {
            string deg = "";
            SqlConnection MyConnection2 = new SqlConnection(frmServerGiris.connString);
            try
            {
                MyConnection2.Open();
                string sql = "SELECT TOP 1 sip_teslimturu,tslt_ismi,sip_depono FROM SIPARISLER,TESLIM_TURLERI WHERE sip_teslimturu=tslt_kod and sip_evrakno_seri=@seri and sip_evrakno_sira=@sira";
                SqlCommand myCommand = new SqlCommand(sql, MyConnection2);
                myCommand.Parameters.AddWithValue("@seri", siparisSeri);
                myCommand.Parameters.AddWithValue("@sira", siparisSira);
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    deg = myReader["sip_teslimturu"].ToString() + "-" + myReader["tslt_ismi"].ToString();
                }
                myReader.Close();
                MyConnection2.Close();

            }
            catch
            {
                MyConnection2.Close();
            }
            return deg;
        }
        /// <summary>
        /// Returns "first last" of the first contact stored for the customer code and address
        /// number, or "" when none is found or the query fails.
        /// </summary>
        private string YetkiliBul(string cari_kod, string adresNo)
        {
            string deg = "";
            SqlConnection MyConnection2 = new SqlConnection(frmServerGiris.connString);
            try
            {
                MyConnection2.Open();
                string sql = "select mye_isim,mye_soyisim,mye_cep_telno,mye_email_adres from CARI_HESAP_YETKILILERI where mye_cari_kod=@cariKod and mye_adres_no=@adresNo";
                SqlCommand myCommand = new SqlCommand(sql, MyConnection2);
                myCommand.Parameters.AddWithValue("@cariKod", cari_kod);
                myCommand.Parameters.AddWithValue("@adresNo", adresNo);
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    deg = myReader["mye_isim"].ToString() + " " + myReader["mye_soyisim"].ToString();
                }
                myReader.Close();
                MyConnection2.Close();

            }
            catch
            {
                MyConnection2.Close();
            }
            return deg;
        }
        /// <summary>
        /// Returns the address number of the first stock movement of the given document, or "0"
        /// when there is none or the query fails.
        /// </summary>
        private string irsaliyedenAdresNoBul(string irsaliyeSeri, string irsaliyeSira)
        {
            string deg = "0";
            SqlConnection MyConnection2 = new SqlConnection(frmServerGiris.connString);
            try
            {
                MyConnection2.Open();
                string sql = "SELECT sth_adres_no FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                SqlCommand myCommand = new SqlCommand(sql, MyConnection2);
                myCommand.Parameters.AddWithValue("@seri", irsaliyeSeri);
                myCommand.Parameters.AddWithValue("@sira", irsaliyeSira);
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    deg = myReader["sth_adres_no"].ToString();
                }
                myReader.Close();
                MyConnection2.Close();

            }
            catch
            {
                MyConnection2.Close();
            }

            return deg;
        }
        /// <summary>
        /// Returns the source warehouse of the first stock movement of the given document, or "0"
        /// when there is none or the query fails. The whole document is taken to ship from one
        /// warehouse.
        /// </summary>
        private string irsaliyedenDepoBul(string irsaliyeSeri, string irsaliyeSira)
        {
            string deg = "0";
            SqlConnection MyConnection2 = new SqlConnection(frmServerGiris.connString);
            try
            {
                MyConnection2.Open();
                string sql = "SELECT sth_cikis_depo_no FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@seri and sth_evrakno_sira=@sira";
                SqlCommand myCommand = new SqlCommand(sql, MyConnection2);
                myCommand.Parameters.AddWithValue("@seri", irsaliyeSeri);
                myCommand.Parameters.AddWithValue("@sira", irsaliyeSira);
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    deg = myReader["sth_cikis_depo_no"].ToString();
                }
                myReader.Close();
                MyConnection2.Close();

            }
            catch
            {
                MyConnection2.Close();
            }
            return deg;
        }
        #region Yeni Kod
        /// <summary>
        /// Recomputes the document-level discount in three steps that must run in this order.
        /// First, line discounts are zeroed and line taxes rebuilt from the amounts. Next, the
        /// account record's discount and five tax totals are reset from those lines. Finally the
        /// typed discount is spread over the lines and, for invoices, written back to the account
        /// record. If the discount text does not parse, the method stops after the reset, leaving
        /// the document undiscounted.
        /// </summary>
        private void KaydetVeIskontoUygula()
        {
            int evrakSira;
            // A sequence that is not an integer stops the method before any update. After this
            // check the number is used in its invariant form, so only digits go into the SQL.
            if (!int.TryParse(txtEvrakSira.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out evrakSira))
                return;
            string evrakSiraMetni = evrakSira.ToString(CultureInfo.InvariantCulture);
            // chaGuid is the key used both for the movements' sth_fat_uid and the account record's
            // cha_Guid in the batches below.
            string chaGuid = cha_Guid(txtEvrakSeri.Text, txtEvrakSira.Text);
            string sqlIskontoTutariSifirla;
            sqlIskontoTutariSifirla = "";
            // This clears sth_iskonto1 and recalculates tax as amount times rate percent from
            // dbo.fn_VergiYuzde. For example, an amount of 500 with a rate of 18 gives a tax of
            // 90.
            sqlIskontoTutariSifirla = "UPDATE STOK_HAREKETLERI SET sth_iskonto1=0,sth_vergi=sth_tutar*(dbo.fn_VergiYuzde(sth_vergi_pntr)/100) where sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira=" + evrakSiraMetni;
            SQLCalistir(sqlIskontoTutariSifirla);

            sqlIskontoTutariSifirla = "";
            sqlIskontoTutariSifirla = "DECLARE @vergi1Toplam float" + "\r\n\t\t" +
            "DECLARE @vergi2Toplam float" + "\r\n\t\t" +
            "DECLARE @vergi3Toplam float" + "\r\n\t\t" +
            "DECLARE @vergi4Toplam float" + "\r\n\t\t" +
            "DECLARE @vergi5Toplam float\r";
            // Taxes are summed separately for each tax pointer 1–5. ISNULL turns an empty group
            // into 0, so every cha_vergiN gets a number.
            sqlIskontoTutariSifirla += " SELECT @vergi1Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + chaGuid + "' and sth_vergi_pntr=1 \r";
            sqlIskontoTutariSifirla += " SELECT @vergi2Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + chaGuid + "' and sth_vergi_pntr=2 \r";
            sqlIskontoTutariSifirla += " SELECT @vergi3Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + chaGuid + "' and sth_vergi_pntr=3 \r";
            sqlIskontoTutariSifirla += " SELECT @vergi4Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + chaGuid + "' and sth_vergi_pntr=4 \r";
            sqlIskontoTutariSifirla += " SELECT @vergi5Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + chaGuid + "' and sth_vergi_pntr=5 \r";
            // The account record's discount is zeroed here, so a later failure in the discount
            // step leaves a consistent undiscounted state.
            sqlIskontoTutariSifirla += " UPDATE CARI_HESAP_HAREKETLERI set cha_ft_iskonto1=0 where cha_Guid='" + chaGuid + "' \r";
            sqlIskontoTutariSifirla += " UPDATE CARI_HESAP_HAREKETLERI set cha_vergi1=@vergi1Toplam where cha_Guid='" + chaGuid + "'  \r";
            sqlIskontoTutariSifirla += " UPDATE CARI_HESAP_HAREKETLERI set cha_vergi2=@vergi2Toplam where cha_Guid='" + chaGuid + "'  \r";
            sqlIskontoTutariSifirla += " UPDATE CARI_HESAP_HAREKETLERI set cha_vergi3=@vergi3Toplam where cha_Guid='" + chaGuid + "'  \r";
            sqlIskontoTutariSifirla += " UPDATE CARI_HESAP_HAREKETLERI set cha_vergi4=@vergi4Toplam where cha_Guid='" + chaGuid + "'  \r";
            sqlIskontoTutariSifirla += " UPDATE CARI_HESAP_HAREKETLERI set cha_vergi5=@vergi5Toplam where cha_Guid='" + chaGuid + "'  \r";
            SQLCalistir(sqlIskontoTutariSifirla);

            decimal iskontoTutari;
            // Commas become dots so "12,5" parses as 12.5 under the invariant culture.
            if (!decimal.TryParse(txtIskonto.Text.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out iskontoTutari))
                return;

            sqlIskontoTutariSifirla = "";
            sqlIskontoTutariSifirla = "declare @sth_tip int" + "\r\n" +
                           "declare @sth_cins int" + "\r\n" +
                           "declare @sth_normal_iade int" + "\r\n" +
                           "declare @sth_evraktip int" + "\r\n" +
                           "declare @sth_evrakno_seri nvarchar(8)" + "\r\n" +
                           "declare @sth_evrakno_sira int" + "\r\n" +
                           "declare @iskonto_tutari float" + "\r\n" +
                           "declare @iskonto_yuzdesi float" + "\r\n" +
                           "declare @faturaGuid uniqueidentifier" + "\r\n\r\n" +
                           "declare @aratoplam float" + "\r\n" +
                           "declare @vergitoplam float" + "\r\n" +
                           "declare @geneltoplam float" + "\r\n" +
                           "declare @uygulananyuzde float" + "\r\n" +
                           "declare @faturami int \r";
            sqlIskontoTutariSifirla += " SET @sth_tip = " + gelenTip + " \r";
            sqlIskontoTutariSifirla += " SET @sth_cins = " + gelenCins + " \r";
            sqlIskontoTutariSifirla += " SET @sth_normal_iade = " + gelenNormalIade + " \r";
            sqlIskontoTutariSifirla += " SET @sth_evraktip = " + gelenEvrakTip + " ";
            sqlIskontoTutariSifirla += " SET @sth_evrakno_seri = '" + txtEvrakSeri.Text.Replace("'", "''") + "' \r";
            sqlIskontoTutariSifirla += " SET @sth_evrakno_sira = " + evrakSiraMetni + " \r";
            sqlIskontoTutariSifirla += " SET @iskonto_tutari = " + iskontoTutari.ToString(CultureInfo.InvariantCulture) + " \r";
            // For SATISIRSALIYESI documents @faturami is 0, and the batch then updates only the
            // stock lines and leaves CARI_HESAP_HAREKETLERI untouched.
            if (evrakTipi == "SATISIRSALIYESI")
            {
                sqlIskontoTutariSifirla += " SET @faturami =0 \r";
            }
            else
            {
                sqlIskontoTutariSifirla += " SET @faturami =1 \r";
            }
            // Sub-total, tax total and grand total are summed over the document's lines. A
            // discount below 0 or not below the sub-total skips the whole update and leaves the
            // reset values. Example: sub-total 1000, tax 180, grand total 1180 and discount 118
            // give a new grand total of 1062. The multiplier is 1.18, so the new sub-total is 900
            // and @iskonto_yuzdesi is 0.9. A line of 500 then gets sth_iskonto1 = 50, and its tax
            // of 90 becomes 81.
            sqlIskontoTutariSifirla += " select @vergitoplam=sum(sth_vergi) from STOK_HAREKETLERI WHERE sth_tip=@sth_tip and sth_cins=@sth_cins and sth_normal_iade=@sth_normal_iade and sth_evraktip=@sth_evraktip and sth_evrakno_seri=@sth_evrakno_seri and sth_evrakno_sira=@sth_evrakno_sira\r\nselect @aratoplam=sum(sth_tutar) from STOK_HAREKETLERI WHERE sth_tip=@sth_tip and sth_cins=@sth_cins and sth_normal_iade=@sth_normal_iade and sth_evraktip=@sth_evraktip and sth_evrakno_seri=@sth_evrakno_seri and sth_evrakno_sira=@sth_evrakno_sira\r\nselect @geneltoplam=sum(sth_tutar+sth_vergi) from STOK_HAREKETLERI WHERE sth_tip=@sth_tip and sth_cins=@sth_cins and sth_normal_iade=@sth_normal_iade and sth_evraktip=@sth_evraktip and sth_evrakno_seri=@sth_evrakno_seri and sth_evrakno_sira=@sth_evrakno_sira\r\nselect top 1 @faturaGuid=sth_fat_uid from STOK_HAREKETLERI WHERE sth_tip=@sth_tip and sth_cins=@sth_cins and sth_normal_iade=@sth_normal_iade and sth_evraktip=@sth_evraktip and sth_evrakno_seri=@sth_evrakno_seri and sth_evrakno_sira=@sth_evrakno_sira\r\n" +
                "\r\nIF @iskonto_tutari>=0 and @iskonto_tutari<@aratoplam\r\n" +
                "BEGIN\r\n" +
                "\tdeclare @indirimdensonrakiGenelToplam float\r\n" +
                "\tset @indirimdensonrakiGenelToplam = @geneltoplam - @iskonto_tutari -- son genel toplam\r\n" +
                "\tdeclare @indirimdensonrakiAraToplam float " + "\r\n" +
                "\tdeclare @vergiOranCarpani float\r\n" +
                "\tset @vergiOranCarpani = (@vergitoplam / @aratoplam) +1 --1.18 i bulduk\r\n" +
                "\tset @indirimdensonrakiAraToplam = @indirimdensonrakiGenelToplam / @vergiOranCarpani\r\n" +
                "\tset @iskonto_yuzdesi = @indirimdensonrakiAraToplam / @aratoplam\r\n" +
                "\t\t" + "\r\n" +
                "\tupdate STOK_HAREKETLERI SET sth_lastup_date=GETDATE(),sth_iskonto1=sth_tutar-sth_tutar*@iskonto_yuzdesi,sth_vergi=sth_vergi*@iskonto_yuzdesi WHERE sth_tip=@sth_tip and sth_cins=@sth_cins and sth_normal_iade=@sth_normal_iade and sth_evraktip=@sth_evraktip and sth_evrakno_seri=@sth_evrakno_seri and sth_evrakno_sira=@sth_evrakno_sira" + "\r\n" +
                "\r\n" +
                "\tif @faturami=1" + "\r\n" +
                "\tBEGIN" + "\r\n" +
                "\t\tDECLARE @vergi1Toplam float" + "\r\n" +
                "\t\tDECLARE @vergi2Toplam float" + "\r\n" +
                "\t\tDECLARE @vergi3Toplam float" + "\r\n" +
                "\t\tDECLARE @vergi4Toplam float" + "\r\n" +
                "\t\tDECLARE @vergi5Toplam float "+ "\r" ;
            // The per-pointer tax totals are summed again after the lines were discounted, so the
            // account record gets the reduced taxes.
            sqlIskontoTutariSifirla += " SELECT @vergi1Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + chaGuid + "' and sth_vergi_pntr=1 \r";
            sqlIskontoTutariSifirla += " SELECT @vergi2Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + chaGuid + "' and sth_vergi_pntr=2 \r";
            sqlIskontoTutariSifirla += " SELECT @vergi3Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + chaGuid + "' and sth_vergi_pntr=3 \r";
            sqlIskontoTutariSifirla += " SELECT @vergi4Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + chaGuid + "' and sth_vergi_pntr=4 \r";
            sqlIskontoTutariSifirla += " SELECT @vergi5Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + chaGuid + "' and sth_vergi_pntr=5 \r";
            // cha_ft_iskonto1 receives the typed amount itself, such as 118 in the example, not
            // the rate.
            sqlIskontoTutariSifirla += " UPDATE CARI_HESAP_HAREKETLERI set cha_ft_iskonto1=@iskonto_tutari where cha_Guid='" + chaGuid + "' \r";
            sqlIskontoTutariSifirla += " UPDATE CARI_HESAP_HAREKETLERI set cha_vergi1=@vergi1Toplam where cha_Guid='" + chaGuid + "'  \r";
            sqlIskontoTutariSifirla += " UPDATE CARI_HESAP_HAREKETLERI set cha_vergi2=@vergi2Toplam where cha_Guid='" + chaGuid + "'  \r";
            sqlIskontoTutariSifirla += " UPDATE CARI_HESAP_HAREKETLERI set cha_vergi3=@vergi3Toplam where cha_Guid='" + chaGuid + "'  \r";
            sqlIskontoTutariSifirla += " UPDATE CARI_HESAP_HAREKETLERI set cha_vergi4=@vergi4Toplam where cha_Guid='" + chaGuid + "'  \r";
            sqlIskontoTutariSifirla += " UPDATE CARI_HESAP_HAREKETLERI set cha_vergi5=@vergi5Toplam where cha_Guid='" + chaGuid + "'  \r";
            // The first END closes the @faturami block and the second closes the discount-range
            // block.
            sqlIskontoTutariSifirla += " END \r";
            sqlIskontoTutariSifirla += " END\r";
            SistemIslemleri.sqlCalistir(sqlIskontoTutariSifirla, false, "", "");
        }
        #endregion
        /// <summary>
        /// Selecting all text on focus lets the next scan or typing replace the old barcode.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }
        /// <summary>
        /// Fills the customer title label as the code changes. If the code is not found, or the
        /// lookup fails, the label keeps its previous text.
        /// </summary>
        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Text == "")
                return;

            SqlConnection MyConnection2 = new SqlConnection(frmServerGiris.connString);
            try
            {
                MyConnection2.Open();
                string sqlServis = "SELECT cari_unvan1 FROM CARI_HESAPLAR WHERE cari_kod=@cariKod";
                SqlDataReader myReaderServis;
                SqlCommand myCommandServis = new SqlCommand(sqlServis, MyConnection2);
                myCommandServis.Parameters.AddWithValue("@cariKod", txtMusteriKodu.Text);
                myReaderServis = myCommandServis.ExecuteReader();
                if (myReaderServis.Read())
                    lblCariUnvani.Text = myReaderServis["cari_unvan1"].ToString();
                myReaderServis.Close();
                MyConnection2.Close();
            }
            catch
            {
                MyConnection2.Close();
            }
        }
        /// <summary>
        /// On Enter the typed value is sent to the service's supplier lookups, first without and
        /// then with the current warehouse. A non-empty answer replaces the text and the selected
        /// customer code. Changing the text also raises TextChanged, which refreshes the title
        /// label.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string gelen = txtMusteriKodu.Text;

                string deger = "";

                deger = ws.stokTedarikcisiKim(gelen);

                if (deger == "")
                {
                    deger = ws.stokTedarikcisiKimDepoBazli(gelen, islemYapilanDepoNo.ToString());
                }
                if (deger != "")
                {
                    txtMusteriKodu.Text = deger;
                    secilenMusteriKodu = deger;
                }
            }
        }
        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
        }
        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {
        }
        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {
        }
        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {
        }
        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Changes the quantity of the selected line. Nothing happens without a selected Guid or
        /// with an empty, unparsable or zero quantity.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (secilenGuid == "")
                return;
            if (txtYeniMiktar.Text == "")
                return;

            float yeniMiktar;
            // Parsing uses the current culture, while the stored value has its comma turned into a
            // dot, for example "2,5" is saved as 2.5.
            if (!float.TryParse(txtYeniMiktar.Text, out yeniMiktar) || yeniMiktar == 0)
                return;

            if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                int evrakSira;
                // The stock movement row is updated first. The matching MBTADRESYERLESIM row,
                // found by document, type, warehouse and SIRANO, is updated only if that succeeds.
                // Each failure shows its own warning.
                if (ws.sqlCalistir(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + txtYeniMiktar.Text.Replace(",", ".").Replace("'", "''") + "' WHERE sth_Guid='" + secilenGuid + "'"))
                {
                    if (int.TryParse(txtEvrakSira.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out evrakSira) && ws.sqlCalistir(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + txtYeniMiktar.Text.Replace(",", ".").Replace("'", "''") + "' WHERE EVRAKSERI='" + txtEvrakSeri.Text.Replace("'", "''") + "' AND EVRAKSIRA=" + evrakSira.ToString(CultureInfo.InvariantCulture) + " AND EVRAKTIPI='" + evrakTipi + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + secilenSatirNo))
                    {
                        MessageBox.Show("Satır güncellendi");
                    }
                    else
                    {
                        MessageBox.Show("Adres satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            // The selection is cleared and the detail grid reloaded whether the user confirmed or
            // not, so the edit controls always return to their idle state.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            secilenMiktar = "0";
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip,cins);
        } 
        /// <summary>
        /// Appends one keypad character to the field named by yazilanYer: MIKTAR, FIYAT, ISKONTO or
        /// YENIMIKTAR. Any other value writes nothing. The four branches apply the same rules. A
        /// lone "0" is replaced rather than extended. A second comma is ignored. At most two digits
        /// are kept after the comma, so "12,3" plus "4" gives "12,34" and a further "5" is dropped.
        /// </summary>
        private void SayiYaz(string gelenSayi)
        {
            if (yazilanYer == "MIKTAR")
            {
                string yazilanDeger = txtMiktar.Text;
                if (yazilanDeger == "0")
                {
                    yazilanDeger = "";
                }
                string yazilacakDeger = "";
                // Splitting on the comma shows whether a decimal part already exists. Element 1
                // holds the digits typed after it.
                string[] virgulvarmi = yazilanDeger.Split(',');
                if (virgulvarmi.Length > 1)
                {
                    if (gelenSayi == ",")
                    {
                        yazilacakDeger = yazilanDeger;
                    }
                    else
                    {
                        if (virgulvarmi[1].Length < 2)
                        {
                            yazilacakDeger = yazilanDeger + gelenSayi;
                        }
                        else
                        {
                            yazilacakDeger = yazilanDeger;
                        }
                    }
                }
                else
                {
                    yazilacakDeger = yazilanDeger + gelenSayi;
                }
                txtMiktar.Text = yazilacakDeger;
            }
            else if (yazilanYer == "FIYAT")
            {
                string yazilanDeger = txtFiyat.Text;
                if (yazilanDeger == "0")
                {
                    yazilanDeger = "";
                }
                string yazilacakDeger = "";
                string[] virgulvarmi = yazilanDeger.Split(',');
                if (virgulvarmi.Length > 1)
                {
                    if (gelenSayi == ",")
                    {
                        yazilacakDeger = yazilanDeger;
                    }
                    else
                    {
                        if (virgulvarmi[1].Length < 2)
                        {
                            yazilacakDeger = yazilanDeger + gelenSayi;
                        }
                        else
                        {
                            yazilacakDeger = yazilanDeger;
                        }
                    }
                }
                else
                {
                    yazilacakDeger = yazilanDeger + gelenSayi;
                }
                txtFiyat.Text = yazilacakDeger;
            }
            else if (yazilanYer == "ISKONTO")
            {
                string yazilanDeger = txtIskonto.Text;
                if (yazilanDeger == "0")
                {
                    yazilanDeger = "";
                }
                string yazilacakDeger = "";
                string[] virgulvarmi = yazilanDeger.Split(',');
                if (virgulvarmi.Length > 1)
                {
                    if (gelenSayi == ",")
                    {
                        yazilacakDeger = yazilanDeger;
                    }
                    else
                    {
                        if (virgulvarmi[1].Length < 2)
                        {
                            yazilacakDeger = yazilanDeger + gelenSayi;
                        }
                        else
                        {
                            yazilacakDeger = yazilanDeger;
                        }
                    }
                }
                else
                {
                    yazilacakDeger = yazilanDeger + gelenSayi;
                }
                txtIskonto.Text = yazilacakDeger;
            }
            else if (yazilanYer == "YENIMIKTAR")
            {
                string yazilanDeger = txtYeniMiktar.Text;
                if (yazilanDeger == "0")
                {
                    yazilanDeger = "";
                }
                string yazilacakDeger = "";
                string[] virgulvarmi = yazilanDeger.Split(',');
                if (virgulvarmi.Length > 1)
                {
                    if (gelenSayi == ",")
                    {
                        yazilacakDeger = yazilanDeger;
                    }
                    else
                    {
                        if (virgulvarmi[1].Length < 2)
                        {
                            yazilacakDeger = yazilanDeger + gelenSayi;
                        }
                        else
                        {
                            yazilacakDeger = yazilanDeger;
                        }
                    }
                }
                else
                {
                    yazilacakDeger = yazilanDeger + gelenSayi;
                }
                txtYeniMiktar.Text = yazilacakDeger;
            }
        }
        /// <summary>
        /// Each numeric keypad button passes its digit to SayiYaz, which decides the target field
        /// and applies the decimal limits.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SayiYaz("1");
        }
        private void button2_Click(object sender, EventArgs e)
        {
            SayiYaz("2");
        }
        private void button3_Click(object sender, EventArgs e)
        {
            SayiYaz("3");
        }
        private void button4_Click(object sender, EventArgs e)
        {
            SayiYaz("4");
        }
        private void button5_Click(object sender, EventArgs e)
        {
            SayiYaz("5");
        }
        private void button6_Click(object sender, EventArgs e)
        {
            SayiYaz("6");
        }
    }
}
#pragma warning restore 1591
