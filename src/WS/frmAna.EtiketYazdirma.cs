/*
 * Prints queued labels recorded in the MBTETIKETLER table, where a row with AKTIF=1 is a pending
 * label and setting AKTIF=0 takes it off the queue. The general path picks one pending entry for
 * this computer, fills an EtiketClass item from stock lookups and hands it to a registered layout,
 * a built-in template or a layout fed by a stored SQL query. The picture-label path goes through
 * every terminal that has pending entries of one template and prints each entry with its product
 * image. The topluBasilacakMiktar field is shared with the StartPrint handler, which turns it into
 * a printer copy count. Image helpers write a stock picture from the database to a jpg file and
 * copy or rotate an Image onto a new bitmap.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using WS.EtiketSablonlari;
using DevExpress.XtraPrinting;
using System.Management;
using VallaRo;


namespace WS
{
    public partial class frmAna : Form
    {
        /// <summary>
        /// Prints at most one pending label per call, because every query variant selects TOP 1;
        /// any exception ends the call, deactivates the entry that was read and writes the error to
        /// lblSistemMesaji.
        /// </summary>
        private void EtiketYazDevexSistemeTanimliOlanlar()
        {
            
            SqlConnection conekle = new SqlConnection(frmServerGiris.connString);
            // Stays 0 until a row is read, so the catch block deactivates an entry only when one
            // was actually picked up.
            int etiketId = 0;
            try
            {
                string Terminal = "0";
                //Oluşturulmuş ve server üzerinden eklenmiş, aktif edilmiş etiketleri okutuyor.
                conekle.Open();
                string SQLStatement = "";

                // SERVER mode matches printer definitions by computer name only; LOKAL mode also
                // needs the printer's terminal number to equal the entry's terminal number.
                if (frmServerGiris.yazdirmaTipiSunucumuLokalmi == "SERVER")
                {
                    SQLStatement = "Select TOP 1 ETK.* FROM MBTETIKETLER ETK,MBTYAZICITANIMLARI YT WHERE ETK.YAZICIADI=YT.YAZICI AND YT.YAZDIRMATIPI='SERVER' AND YT.BILGISAYARADI=@bilgisayarAdi AND ETK.AKTIF=1 AND ETK.SABLONADI NOT IN ('SevkiyatEtiketi','BuyukEtiket','DagiticiEtiket','KucukEtiket') AND YT.DEPONO=ETK.DEPONO ORDER BY ETK.TERMINALNO ASC";
                }
                else
                {
                    SQLStatement = "Select TOP 1 ETK.* FROM MBTETIKETLER ETK,MBTYAZICITANIMLARI YT WHERE ETK.YAZICIADI=YT.YAZICI AND YT.YAZDIRMATIPI='LOKAL' AND YT.BILGISAYARADI=@bilgisayarAdi AND ETK.AKTIF=1 AND ETK.SABLONADI NOT IN ('SevkiyatEtiketi','BuyukEtiket','DagiticiEtiket','KucukEtiket') AND YT.DEPONO=ETK.DEPONO AND YT.TERMINALNO=ETK.TERMINALNO ORDER BY ETK.TERMINALNO ASC";
                }

                // For these two computer names the computer filter is dropped, so any active
                // SERVER-type entry in a matching depot can be picked.
                if (frmServerGiris.bilgisayarAdi == "BJK1903" || frmServerGiris.bilgisayarAdi == "NORVELIADESKTOP")
                {
                    SQLStatement = "Select TOP 1 ETK.* FROM MBTETIKETLER ETK,MBTYAZICITANIMLARI YT WHERE ETK.YAZICIADI=YT.YAZICI AND YT.YAZDIRMATIPI='SERVER' AND ETK.AKTIF=1 AND ETK.SABLONADI NOT IN ('SevkiyatEtiketi','BuyukEtiket','DagiticiEtiket','KucukEtiket') AND YT.DEPONO=ETK.DEPONO ORDER BY ETK.TERMINALNO ASC";
                }

                // The reader stays open on conekle for the whole loop, which is why the
                // query-driven branch opens its own connection.
                SqlDataReader dr; SqlCommand cmd2 = new SqlCommand(SQLStatement, conekle);
                // A null computer name is sent as an empty string, so the query then matches only
                // rows with an empty BILGISAYARADI.
                cmd2.Parameters.AddWithValue("@bilgisayarAdi", frmServerGiris.bilgisayarAdi ?? "");
                dr = cmd2.ExecuteReader();
                // Shared by all branches as the report data source; with TOP 1 it holds a single
                // item.
                EtiketClass ec = new EtiketClass();

                while (dr.Read()) //Siradaki eklerin yazdirilmasi islemi
                {
                    // Set before any lookup so a failure in the stock calls below still lets the
                    // catch block deactivate this entry.
                    etiketId = Convert.ToInt32(dr["ID"]);
                    EtiketClass eclist = new EtiketClass();
                    // A scanned barcode fills all five barcode fields; otherwise the stock barcode
                    // fills the first four.
                    if (dr["OKUTULANBARKOD"].ToString() != "")
                    {
                        eclist.Barkod1 = dr["OKUTULANBARKOD"].ToString(); eclist.Barkod2 = dr["OKUTULANBARKOD"].ToString(); eclist.Barkod3 = dr["OKUTULANBARKOD"].ToString(); eclist.Barkod4 = dr["OKUTULANBARKOD"].ToString(); eclist.Barkod5 = dr["OKUTULANBARKOD"].ToString();
                    }
                    else
                    {
                        string barkod = Stoklar.stokBarkodNe(dr["STOKKODU"].ToString());
                        // Example: party P1 and lot L2 give "EAP1;L2".
                        string barkod5 = "EA" + dr["PARTIKODU"].ToString() + ";" + dr["LOTNO"].ToString();

                        eclist.Barkod1 = barkod; eclist.Barkod2 = barkod; eclist.Barkod3 = barkod; eclist.Barkod4 = barkod; eclist.Barkod5 = barkod5;

                    }
                    #region YAZICI

                    // The print timestamp is taken from the local clock, for example "05-03-2024
                    // 14:07:09".
                    eclist.BasimTarihi = string.Format("{0:dd-MM-yyyy HH:mm:ss}", DateTime.Now);
                    eclist.Fiyat = Stoklar.stokFiyatiNe(dr["STOKKODU"].ToString(), dr["DEPONO"].ToString());

                    eclist.BirimKodu = Stoklar.stokBirimNe(dr["STOKKODU"].ToString());
                    eclist.BirimKodu2 = Stoklar.stokBirimNe2(dr["STOKKODU"].ToString());
                    eclist.BirimKodu3 = Stoklar.stokBirimNe3(dr["STOKKODU"].ToString());
                    eclist.BirimKodu4 = Stoklar.stokBirimNe4(dr["STOKKODU"].ToString());
                    // An empty or "0" value falls back to unit number 1; "-1" makes the unit price
                    // be computed instead of read for a given unit.
                    string birimFiyatBirimiNo = SistemIslemleri.parametreDegerOku("BIRIMFIYATBIRIMNO", "-1");
                    if (birimFiyatBirimiNo == "" || birimFiyatBirimiNo == "0")
                        birimFiyatBirimiNo = "1";
                    if (birimFiyatBirimiNo == "-1")
                    {
                        eclist.BirimFiyat = Stoklar.stokBirimFiyatiHesaplayarakBul(dr["STOKKODU"].ToString(), dr["DEPONO"].ToString());
                    }
                    else
                    {
                        eclist.BirimFiyat = Stoklar.stokBirimFiyatiNe(dr["STOKKODU"].ToString(), dr["DEPONO"].ToString(), birimFiyatBirimiNo);
                    }
                    
                    // Only the change date from the stock lookup is formatted, as day-month-year.
                    eclist.FiyatDegisiklikTarihi = string.Format("{0:dd-MM-yyyy}", Stoklar.stokFiyatiDegisiklikTarihi(dr["STOKKODU"].ToString(), dr["DEPONO"].ToString()), DateTime.Now);


                    // Fields that these templates take no value for are set to fixed values, with
                    // the currency always "TL".
                    eclist.Boyut = ""; eclist.DovizKodu = "TL"; eclist.EECKodu = ""; eclist.FirmaAdi = ""; eclist.Gorunum = ""; eclist.IcAmbalajAdedi = ""; eclist.Icindekiler = "";
                    eclist.LotNo = dr["LOTNO"].ToString();

                    eclist.Mensei = Stoklar.stokYerliUretimMiOku(dr["STOKKODU"].ToString());
                    eclist.Miktar = dr["MIKTAR"].ToString();
                    // Both fields carry "stock;party;lot", for example "A100;P1;L2".
                    eclist.PartiKodu = dr["PARTIKODU"].ToString(); eclist.PartiLotBarkodu = dr["STOKKODU"].ToString() + ";" + dr["PARTIKODU"].ToString() + ";" + dr["LOTNO"].ToString(); eclist.QRCodeData = dr["STOKKODU"].ToString() + ";" + dr["PARTIKODU"].ToString() + ";" + dr["LOTNO"].ToString();
                    
                    eclist.SeriNumarasi = dr["SERINUMARASI"].ToString(); eclist.SeriNumarasiBarkodu = dr["SERINUMARASI"].ToString();
                    eclist.SonKullanmaTarihi = Stoklar.partiLotKartiSKT(dr["PARTIKODU"].ToString(), dr["LOTNO"].ToString(), dr["STOKKODU"].ToString());
                    
                    eclist.StokAdi1 = Stoklar.stokAdiNe(dr["STOKKODU"].ToString());
                    eclist.StokAdi2 = Stoklar.stokAdiNe(dr["STOKKODU"].ToString());
                    eclist.StokKodu = dr["STOKKODU"].ToString(); 
                    eclist.UrunAciklamasi = "";



                    // An empty setting is treated as "TAKIP YOK", which gives "TY"; any other
                    // value gives "E" or "H" from the stock's domestic-production flag.
                    string yerliUretimKolonu = SistemIslemleri.parametreDegerOku("YERLIURETIMKOLONU", "-1");
                    if (yerliUretimKolonu == "")
                        yerliUretimKolonu = "TAKIP YOK";
                    if ((yerliUretimKolonu) != "TAKIP YOK")
                    {
                        if (Stoklar.stokYerliUretimMi(dr["STOKKODU"].ToString()))
                        {
                            eclist.YerliUretim = "E";
                        }
                        else
                        {
                            eclist.YerliUretim = "H";
                        }
                    }
                    else
                    {
                        eclist.YerliUretim = "TY";
                    }

                    ec.Lists.Add(eclist);
                    #endregion


                    // The template name without ".repx" selects the branch below; the
                    // registered-layout check comes first, so a registered file with no query wins
                    // over a built-in template of the same name.
                    string dosyaAdi = dr["SABLONADI"].ToString().Replace(".repx", "");
                    string repxDosyaYolu = "";
                    string sorguCumlesi = "";
                    repxDosyaYolu = clsGuncelle.kayitliSablonDosyaYolu(dosyaAdi + ".repx");
                    sorguCumlesi = clsGuncelle.kayitliSablonSorguCumlesiVarmi(dosyaAdi + ".repx");
                    // A registered layout file with no stored query is loaded into a BosEtiket and
                    // bound to the filled list.
                    if (repxDosyaYolu != "" && sorguCumlesi == "")
                    {
                        BosEtiket report = new BosEtiket();
                        report.LoadLayout(repxDosyaYolu);
                        report.DataSource = ec.Lists;
                        // The domestic-production picture is shown only for flagged stock while
                        // tracking is on; otherwise it is shrunk to zero size, and any error here
                        // is ignored so printing still goes ahead.
                        try
                        {
                            if (Stoklar.stokYerliUretimMi(dr["STOKKODU"].ToString()) && yerliUretimKolonu != "TAKIP YOK")
                            {
                                report.pcbYerliUretim.Visible = true;
                            }
                            else
                            {
                                report.pcbYerliUretim.Size = new Size(0, 0);
                            }
                        }
                        catch { }

                        // Example: 3 prints three times, 250 is reduced to 1, and a non-numeric
                        // value throws and sends the entry to the catch block.
                        int etiketMiktari = int.Parse(dr["ETIKETMIKTARI"].ToString());
                        if (etiketMiktari > 100) etiketMiktari = 1;
                        for (int i = 0; i < etiketMiktari; i++)
                        {
                            report.Print(dr["YAZICIADI"].ToString());
                        }
                        // Marking the entry inactive after printing keeps it from being picked
                        // again by the TOP 1 query on the next pass; if Print throws, the outer
                        // catch marks it inactive instead and shows the error.
                        SistemIslemleri.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + dr["ID"].ToString(), false, "", "");
                    }
                    else if (dosyaAdi == "RafEtiketi")
                    {
                        // Besides the data source, the labels are set directly from the filled
                        // item, with the company title from frmServerGiris.etiketUnvan.
                        RafEtiketi report = new RafEtiketi(); report.DataSource = ec.Lists;
                        report.lblFirmaAdi.Text = frmServerGiris.etiketUnvan;
                        report.lblBarkodEAN13.Text = eclist.Barkod1;
                        report.lblBirimFiyat.Text = eclist.BirimFiyat;
                        report.lblBirimKodu.Text = eclist.BirimKodu;
                        report.lblEtiketTarihi.Text = eclist.BasimTarihi;
                        report.lblFiyat.Text = eclist.Fiyat;
                        report.lblUrunAdi1.Text = eclist.StokAdi1;
                        report.lblUrunAdi2.Text = eclist.StokAdi2;
                        int etiketMiktari = int.Parse(dr["ETIKETMIKTARI"].ToString());
                        if (etiketMiktari > 100) etiketMiktari = 1;
                        for (int i = 0; i < etiketMiktari; i++)
                        {
                            report.Print(dr["YAZICIADI"].ToString());
                        }
                        SistemIslemleri.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + dr["ID"].ToString(), false, "", "");
                    }
                    else if (dosyaAdi == "RafEtiketiDik")
                    {
                        // Same filling as the horizontal shelf label, applied to the vertical
                        // layout.
                        RafEtiketiDik report = new RafEtiketiDik(); report.DataSource = ec.Lists;
                        report.lblFirmaAdi.Text = frmServerGiris.etiketUnvan;
                        report.lblBarkodEAN13.Text = eclist.Barkod1;
                        report.lblBirimFiyat.Text = eclist.BirimFiyat;
                        report.lblBirimKodu.Text = eclist.BirimKodu;
                        report.lblEtiketTarihi.Text = eclist.BasimTarihi;
                        report.lblFiyat.Text = eclist.Fiyat;
                        report.lblUrunAdi1.Text = eclist.StokAdi1;
                        report.lblUrunAdi2.Text = eclist.StokAdi2;
                        int etiketMiktari = int.Parse(dr["ETIKETMIKTARI"].ToString());
                        if (etiketMiktari > 100) etiketMiktari = 1;
                        for (int i = 0; i < etiketMiktari; i++)
                        {
                            report.Print(dr["YAZICIADI"].ToString());
                        }
                        SistemIslemleri.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + dr["ID"].ToString(), false, "", "");
                    }
                    else if (dosyaAdi == "SevkiyatEtiketi")
                    {
                        // Skips both printing and deactivation, so an entry with this template
                        // stays active.
                        continue;
                    }
                    else if (dosyaAdi == "UrunEtiketiPartiLotlu")
                    {
                        // Fills the party/lot product label's fields directly from the filled
                        // item, then prints the requested number of copies.
                        UrunEtiketiPartiLotlu report = new UrunEtiketiPartiLotlu(); report.DataSource = ec.Lists;
                        report.lblBarkod.Text = eclist.Barkod1;
                        report.lblLotNo.Text = eclist.LotNo;
                        report.lblMiktar.Text = eclist.Miktar;
                        report.lblPartiKodu.Text = eclist.PartiKodu;
                        report.lblSKT.Text = eclist.SonKullanmaTarihi;
                        report.lblStokAdi.Text = eclist.StokAdi1;
                        report.lblStokKodu.Text = eclist.StokKodu;

                        int etiketMiktari = int.Parse(dr["ETIKETMIKTARI"].ToString());
                        if (etiketMiktari > 100) etiketMiktari = 1;
                        for (int i = 0; i < etiketMiktari; i++)
                        {
                            report.Print(dr["YAZICIADI"].ToString());
                        }
                        SistemIslemleri.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + dr["ID"].ToString(), false, "", "");
                    }
                    else if (sorguCumlesi != "")
                    {
                        // Needs its own connection because dr is still open on conekle.
                        SqlConnection conekleP = new SqlConnection(frmServerGiris.connString);
                        conekleP.Open();
                        string sqlSor = "SET DATEFORMAT ymd SELECT * FROM MBTEVRAKSABLONLAR WHERE DOSYAADI=@dosyaAdi";
                        SqlCommand cmdSab = new SqlCommand(sqlSor, conekleP);
                        cmdSab.Parameters.AddWithValue("@dosyaAdi", dosyaAdi + ".repx");
                        SqlDataReader drSab = cmdSab.ExecuteReader();
                        if (drSab.Read())
                        {
                            // The entry is printed and deactivated only when a template row exists
                            // and its layout file is on disk; otherwise it stays active and only
                            // the connection is closed.
                            if (File.Exists(drSab["DOSYAYOLU"].ToString()))
                            {
                                // txtSorgu collects a trace of file name, path and the query
                                // before and after the placeholders are filled in.
                                txtSorgu.Text = txtSorgu.Text + "DOSYA VAR";
                                Default report = new Default();
                                report.DisplayName = drSab["DOSYAADI"].ToString();
                                txtSorgu.Text = txtSorgu.Text + Environment.NewLine; txtSorgu.Text = txtSorgu.Text + "Dosya Adı : " + drSab["DOSYAADI"].ToString();
                                report.Name = drSab["DOSYAADI"].ToString();

                                report.LoadLayout(drSab["DOSYAYOLU"].ToString());
                                txtSorgu.Text = txtSorgu.Text + Environment.NewLine; txtSorgu.Text = txtSorgu.Text + "Dosya yolu : " + drSab["DOSYAYOLU"].ToString();
                                txtSorgu.Text = txtSorgu.Text + Environment.NewLine; txtSorgu.Text = txtSorgu.Text + "Sorgu 1 : " + drSab["SORGUCUMLESI"].ToString();
                                // Each placeholder is replaced with the entry's value with single
                                // quotes doubled, so a stock code O'K goes into the query as O''K.
                                string sqlCumlesi = drSab["SORGUCUMLESI"].ToString().Replace("#PRODUCTCODE#", SorguMetinDegeri(dr["STOKKODU"]))
               .Replace("#PARTYNUMBER#", SorguMetinDegeri(dr["PARTIKODU"]))
               .Replace("#LOTNUMBER#", SorguMetinDegeri(dr["LOTNO"]))
               .Replace("#BARKODTEKNUMBER#", SorguMetinDegeri(dr["OKUTULANBARKOD"]))
               .Replace("#FICHENUMBER#", SorguMetinDegeri(dr["IRSALIYESIRA"]))
               .Replace("#FICHENO#", SorguMetinDegeri(dr["IRSALIYESERI"]))
                .Replace("#SERIALNUMBER#", SorguMetinDegeri(dr["SERINUMARASI"])).Replace("#LINEID#", SorguMetinDegeri(dr["ID"]));
                                txtSorgu.Text = txtSorgu.Text + Environment.NewLine; txtSorgu.Text = txtSorgu.Text + "Sorgu 2 : " + sqlCumlesi;
                                report.DataSource = DataSetDondur(sqlCumlesi);
                                int etiketMiktari = int.Parse(dr["ETIKETMIKTARI"].ToString());
                                // The cap here is 1000, not 100, and the capped value always fits
                                // the short field used as the copy count.
                                if (etiketMiktari > 1000) etiketMiktari = 1;
                                // Read by PrintingSystem_StartPrint, so one Print call sends all
                                // copies as a single job instead of looping.
                                topluBasilacakMiktar = short.Parse(etiketMiktari.ToString());
                                report.ShowPrintStatusDialog = false;
                                report.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartPrint);
                                // On this machine name the label is previewed instead of printed,
                                // but it is still deactivated afterwards.
                                if (frmServerGiris.gercekBilgisayaradi == "BJK1903")
                                    report.ShowPreview();
                                else
                                    report.Print(dr["YAZICIADI"].ToString());
                                // Reset to 1 and the handler removed so later prints through this
                                // form are not given this entry's copy count; a new delegate for
                                // the same method removes the existing subscription.
                                topluBasilacakMiktar = 1;
                                report.PrintingSystem.StartPrint -= new PrintDocumentEventHandler(PrintingSystem_StartPrint);
                                SistemIslemleri.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + dr["ID"].ToString(), false, "", "");
                            }
                        }
                        drSab.Close();
                        conekleP.Close();
                    }

                }


                dr.Close();
                conekle.Close();
            }
            catch (Exception hata)
            {
               conekle.Close();
               // An entry that cannot be printed is taken off the queue, so the TOP 1 query
               // reaches the next one on the following pass.
               if (etiketId != 0)
                   SistemIslemleri.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=@ID", false, "", "", new SqlParameter("@ID", etiketId));
               // The message goes to the status label; nothing is rethrown.
               lblSistemMesaji.Text = "Hata : " + hata.Message;
            }
        }



        /// <summary>
        /// Turns a value into text for a query placeholder: null becomes empty, a DBNull gives an
        /// empty string through ToString, and each ' is doubled, so "a'b" becomes "a''b".
        /// </summary>
        private static string SorguMetinDegeri(object deger)
        {
            return (deger == null ? "" : deger.ToString()).Replace("'", "''");
        }

        /// <summary>
        /// Runs when the report starts printing and sets the copy count from topluBasilacakMiktar,
        /// which the caller sets just before Print.
        /// </summary>
        private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            e.PrintDocument.PrinterSettings.Copies = topluBasilacakMiktar;

        }
        /// <summary>
        /// Same as the handler above but reads topluBasilacakMiktarSevkiyat.
        /// </summary>
        private void PrintingSystem_StartPrint_Sevkiyat(object sender, PrintDocumentEventArgs e)
        {
            e.PrintDocument.PrinterSettings.Copies = topluBasilacakMiktarSevkiyat;

        }




        /// <summary>
        /// Processes pending picture labels grouped by terminal, using three connections because
        /// the outer and inner readers stay open while updates run on their own connection.
        /// </summary>
        private void EtiketYazDevexMideLor()
        {
            SqlConnection conekle = new SqlConnection(frmServerGiris.connString);
            SqlConnection conExt = new SqlConnection(frmServerGiris.connString);
            SqlConnection conEtikUpdate = new SqlConnection(frmServerGiris.connString);
            try
            {
                string Terminal = "0";
                //Oluşturulmuş ve server üzerinden eklenmiş, aktif edilmiş etiketleri okutuyor.
                conekle.Open();
                // Lists each terminal that has active entries of this template once, in ascending
                // order.
                string SQLStatement = "Select DISTINCT(TERMINALNO) AS TERMINALNO FROM MBTETIKETLER WHERE AKTIF=1 AND SABLONADI IN ('MidelorUrunEtiketi') ORDER BY TERMINALNO ASC";
                SqlDataReader drtek;
                SqlCommand cmdtek = new SqlCommand(SQLStatement, conekle);
                drtek = cmdtek.ExecuteReader();

                while (drtek.Read()) //Siradaki eklerin yazdirilmasi islemi
                {
                    Terminal = drtek["TERMINALNO"].ToString().Trim();
                    // Opened for each terminal and closed after its entries are read, so the next
                    // terminal can open it again.
                    conExt.Open();
                    // This inner query takes only the picture-label entries of the terminal, so
                    // entries of other templates stay queued for their own printing.
                    SqlCommand cmdTek = new SqlCommand("Select * FROM MBTETIKETLER WHERE AKTIF=1 AND TERMINALNO=@terminalNo AND SABLONADI IN ('MidelorUrunEtiketi')", conExt);
                    cmdTek.Parameters.AddWithValue("@terminalNo", Terminal);
                    SqlDataReader drt = cmdTek.ExecuteReader();
                    int h = 0;
                    while (drt.Read())
                    {
                        string okutulanbarkod = drt["OKUTULANBARKOD"].ToString();
                        string stok_kodu = drt["STOKKODU"].ToString();
                        string stokadi = Stoklar.stokAdiNe(stok_kodu);
                        string birimadi = Stoklar.stokBirimNe(stok_kodu);
                        string birimkodu1 = drt["BIRIMKODU"].ToString().Trim();
                        // A count above 1000 is reduced to 1; a non-numeric value throws and ends
                        // the whole method through the general catch.
                        int adet = int.Parse(drt["ETIKETMIKTARI"].ToString());

                        if (adet > 1000)
                        {
                            adet = 1;
                        }
                        // Set by any failed Print among the copies; the entry is then left active.
                        bool yazdirmaHatasi = false;
                        for (int i = 0; i < adet; i++)
                        {
                            string birimadi1 = Stoklar.stokBirimNe(stok_kodu);
                            string sablonAdi = drt["SABLONADI"].ToString();
                            string bayerno = Stoklar.stokKolonOku(stok_kodu, "sto_uretici_kodu");
                            // The label is built only when the stored template name equals this
                            // string exactly; otherwise the copy iteration does nothing and the
                            // entry is still deactivated.
                            if (sablonAdi == "MideLorUrunEtiketi")
                            {
                                // A new connection and query are made for every copy, so the image
                                // and user fields are read again each time.
                                SqlConnection conImg = new SqlConnection(frmServerGiris.connString);
                                try
                                {
                                    conImg.Open();
                                    // With no scanned barcode, the stock's own barcode is used for
                                    // the printed barcode, QR code and text.
                                    if (okutulanbarkod == "")
                                    {
                                        okutulanbarkod = Stoklar.stokBarkodNe(stok_kodu).Trim();
                                    }
                                    string stok_birim_no = Stoklar.stokBirimNoNe(stok_kodu, birimkodu1);
                                    // Joins the stock row, its user fields and the barcode
                                    // definition for the chosen unit; only the first row is used,
                                    // and if none matches, nothing is printed for this copy.
                                    string SQLStatementImg = "SELECT S.*,ImageData = (SELECT IMG.Data FROM mye_ImageData IMG WHERE IMG.Record_uid=S.sto_Guid),OEM1=SU.OEM1,OEM2=SU.OEM2,OEM3=SU.OEM3,ARAC_GRUBU=SU.ARAC_GRUBU,ARAC_TIPI_1=SU.ARAC_TIPI_1,ARAC_TIPI_2=SU.ARAC_TIPI_2,ARAC_TIPI_3=SU.ARAC_TIPI_3,ARAC_TIPI_4=SU.ARAC_TIPI_4 ,ARAC_TIPI_5=SU.ARAC_TIPI_5,B.* FROM STOKLAR S, STOKLAR_USER SU,BARKOD_TANIMLARI B WHERE B.bar_stokkodu=S.sto_kod and  S.sto_Guid=SU.Record_uid AND S.sto_kod=@stokKodu and B.bar_birimpntr=@birimNo";
                                    SqlCommand cmdimg = new SqlCommand(SQLStatementImg, conImg);
                                    cmdimg.Parameters.AddWithValue("@stokKodu", stok_kodu);
                                    cmdimg.Parameters.AddWithValue("@birimNo", stok_birim_no ?? "");
                                    SqlDataReader drimg; drimg = cmdimg.ExecuteReader();

                                    if (drimg.Read())
                                    {
                                        WS.EtiketSablonlari.ResimliEtiket40_65 report = new EtiketSablonlari.ResimliEtiket40_65();

                                        report.lblStokAdi.Text = stokadi;
                                        report.lblBarcode1.Text = okutulanbarkod;
                                        report.lblQRBarcode1.Text = okutulanbarkod;
                                        report.lblBarkodKoduText.Text = okutulanbarkod;
                                        report.lblOEM1.Text = drimg["OEM1"].ToString();
                                        report.lblOEM2.Text = drimg["OEM2"].ToString();
                                        report.lblOEM3.Text = drimg["OEM3"].ToString();
                                        report.lblArac1.Text = drimg["ARAC_TIPI_1"].ToString();
                                        report.lblArac2.Text = drimg["ARAC_TIPI_2"].ToString();
                                        report.lblArac3.Text = drimg["ARAC_TIPI_3"].ToString();
                                        report.lblMarka.Text = drimg["ARAC_GRUBU"].ToString();
                                        // Minus signs are removed from the unit factor text, so
                                        // "-12" prints as "12".
                                        report.lblBirimKatsayi.Text = Stoklar.stokBirimKatsayiNe(stok_kodu, stok_birim_no).Replace("-", "");
                                        report.lblBirimKodu.Text = birimkodu1;
                                        Image resim = null;
                                        string resimData = drimg["ImageData"].ToString();
                                        string resimDosyaYolu = "";

                                        // A stored image turns into non-empty text through
                                        // ToString, while a missing one gives ""; the picture is
                                        // then read again and written to a file by the helper.
                                        if (resimData != "" && resimData != null)
                                        {
                                            resimDosyaYolu = ReadImageFromSqlDatabase_StoredAsBinary(stok_kodu);
                                        }
                                        if (resimDosyaYolu != "")
                                        {
                                            // The bitmap loaded from the file is copied by
                                            // RotateImage at angle 0, so the file can be released
                                            // when the using block disposes the loaded bitmap.
                                            using (Bitmap kaynakResim = new Bitmap(resimDosyaYolu))
                                            {
                                                resim = RotateImage(kaynakResim, 0);
                                            }
                                            report.imgUrun.Image = resim;
                                        }
                                        else
                                        {

                                        }
                                        // Only a print failure is recorded; errors before this
                                        // point go to the catch below and still let the entry be
                                        // marked printed.
                                        try
                                        {
                                            report.Print(drt["YAZICIADI"].ToString());
                                        }
                                        catch { yazdirmaHatasi = true; }

                                    }
                                    drimg.Close();
                                    conImg.Close();
                                }
                                catch
                                {
                                    conImg.Close();
                                }
                            }
                        }

                        // An entry whose label failed to print stays active for the next pass;
                        // other errors above are swallowed and the entry is still marked printed.
                        if (yazdirmaHatasi) continue;
                        // Opened and closed per entry because drt keeps conExt busy.
                        conEtikUpdate.Open();
                        SqlCommand cmd = new SqlCommand("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=@id", conEtikUpdate);
                        cmd.Parameters.AddWithValue("@id", drt["ID"]);
                        cmd.ExecuteNonQuery();
                        conEtikUpdate.Close();
                        h++;
                    }

                    drt.Close();
                    conExt.Close();
                }
                drtek.Close();
                conekle.Close();
            }
            catch (SqlException sqlerr)
            {
                // A database error closes all three connections and shows its message in a message
                // box.
                conekle.Close();
                conExt.Close();
                conEtikUpdate.Close();
                MessageBox.Show("BILGI : " + sqlerr.Message.ToString(), "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception)
            {
                // Any other error closes the connections silently; entries not yet deactivated
                // stay active.
                conekle.Close();
                conExt.Close();
                conEtikUpdate.Close();
            }
        }


        /// <summary>
        /// Writes the first stored picture of a stock code to "&lt;stock code&gt;.jpg" in a fixed
        /// images folder and returns that path; it returns "" when no row is found or any step
        /// throws.
        /// </summary>
        public static string ReadImageFromSqlDatabase_StoredAsBinary(string stokKodu)
        {
            string path = "";
            SqlConnection conekleP = new SqlConnection(frmServerGiris.connString);
            try
            {
                conekleP.Open();
                // TOP 1 means only one picture is used when a stock has several.
                string SQLStatementP = "SELECT  TOP 1 ImageData = IMG.Data FROM STOKLAR S, STOKLAR_USER SU,mye_ImageData IMG WHERE S.sto_Guid=SU.Record_uid AND IMG.Record_uid=S.sto_Guid and sto_kod=@stokKodu";
                SqlCommand cmdP = new SqlCommand(SQLStatementP, conekleP);
                cmdP.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader drP;
                drP = cmdP.ExecuteReader();
                if (drP.Read())
                {
                    // A null picture value makes this cast throw, which leads to the empty-path
                    // result.
                    byte[] imgData = (byte[])drP["ImageData"];
                    using (MemoryStream memStream = new MemoryStream(imgData))
                    {
                        Image image = Image.FromStream(memStream);
                        // The stock code is used unchanged as the file name, so any earlier file
                        // for the same code is deleted and replaced.
                        string dosya = ("C:\\MikroDepo\\WS\\Images\\" + stokKodu + ".jpg");
                        if (!Directory.Exists("C:\\MikroDepo\\WS\\Images\\"))
                            Directory.CreateDirectory("C:\\MikroDepo\\WS\\Images\\");
                        path = dosya;
                        if (File.Exists(dosya))
                        {
                            File.Delete(dosya);
                        }

                        image.Save(dosya);
                    }
                }
                drP.Close();
                conekleP.Close();
            }
            catch
            {
                // Any failure, including decoding or file errors, gives an empty path, which
                // callers treat as no picture.
                path = "";
                conekleP.Close();
            }
            return path;
        }


        /// <summary>
        /// Writes a stock code's picture as a jpg into a stock-pictures folder and reports the
        /// outcome through lblSistemMesaji.
        /// </summary>
        public void ReadImageFromSqlDatabaseMikro_StoredAsBinary(string stokKodu)
        {
            SqlConnection conekle = new SqlConnection(frmServerGiris.connString);
            try
            {
                conekle.Open();
                string SQLStatement = "SELECT ImageData = IMG.Data,S.sto_kod FROM STOKLAR S,mye_ImageData IMG WHERE IMG.Record_uid=S.sto_Guid and S.sto_kod=@stokKodu";
                SqlCommand cmd = new SqlCommand(SQLStatement, conekle);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                // The timeout is 7200 seconds, that is two hours.
                cmd.CommandTimeout = 7200;
                SqlDataReader dr;
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    byte[] imgData = (byte[])dr["ImageData"];
                    using (MemoryStream memStream = new MemoryStream(imgData))
                    {
                        Image image = Image.FromStream(memStream);

                        // The file is named after sto_kod from the row, and any existing file with
                        // that name is replaced.
                        string dosya = ("C:\\MikroDepo\\WS\\Images\\StokResimleri\\" + dr["sto_kod"].ToString() + ".jpg");
                        if (!Directory.Exists("C:\\MikroDepo\\WS\\Images\\StokResimleri\\"))
                            Directory.CreateDirectory("C:\\MikroDepo\\WS\\Images\\StokResimleri\\");
                        if (File.Exists(dosya))
                        {
                            File.Delete(dosya);
                        }

                        image.Save(dosya);
                        // Reports where the file was written; the status line below then replaces
                        // this text.
                        lblSistemMesaji.Text = dr["sto_kod"].ToString() + ".jpg "+ "C:\\MikroDepo\\WS\\Images\\StokResimleri\\ klasoru altına oluşturuldu.";
                    }
                }
                dr.Close();
                conekle.Close();
            }
            catch (SqlException sqlerr)
            {
                // Only SqlException is caught here; a decoding or file error leaves this method as
                // an exception.
                lblSistemMesaji.Text="Hata : " + sqlerr.Message.ToString();
                conekle.Close();
            }
            // Runs on success and after a caught database error alike, so the status label always
            // ends with this text.
            lblSistemMesaji.Text = "İşlemler tamamlandı.";
        }



        /// <summary>
        /// Draws the image onto a new bitmap of the same size, rotated by the given degrees about
        /// its center; at 0 degrees the result is a plain copy. Parts that fall outside the
        /// original rectangle are cut off, so at 45 degrees the corners are lost.
        /// </summary>
        public static Image RotateImage(Image img, float rotationAngle)
        {
            //create an empty Bitmap image
            Bitmap bmp = new Bitmap(img.Width, img.Height);

            //turn the Bitmap into a Graphics object
            Graphics gfx = Graphics.FromImage(bmp);

            //now we set the rotation point to the center of our image
            gfx.TranslateTransform((float)bmp.Width / 2, (float)bmp.Height / 2);

            //now rotate the image
            gfx.RotateTransform(rotationAngle);

            // Moving the origin back after rotating keeps the rotation centered, so the image is
            // drawn at its original place.
            gfx.TranslateTransform(-(float)bmp.Width / 2, -(float)bmp.Height / 2);

            //set the InterpolationMode to HighQualityBicubic so to ensure a high
            //quality image once it is transformed to the specified size
            gfx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            //now draw our new image onto the graphics object
            gfx.DrawImage(img, new Point(0, 0));

            //dispose of our Graphics object
            gfx.Dispose();

            //return the image
            return bmp;
        }
    }
}
