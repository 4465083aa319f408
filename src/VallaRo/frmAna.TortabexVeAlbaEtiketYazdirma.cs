/*
 * Prints the label jobs queued in the MBTETIKETLER table, and holds a few menu, checkbox and radio
 * handlers of the main form. EtiketYazDevexTortabex and EtiketYazDevexAlba follow the same path.
 * Each lists the distinct terminals that have active rows for its template names, then reads each
 * terminal's active rows. It prints ETIKETMIKTARI copies to the printer named in YAZICIADI and
 * sets the row's AKTIF to 0 so a later run skips it. Print errors are swallowed, a SqlException is
 * shown in a message box, and the finally block closes every connection.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Diagnostics.Eventing;
using ConnectToNorveliaDB;
using VallaRo.EtiketSablonlari;


namespace VallaRo
{
    public partial class frmAna : Form
    {   
        /// <summary>
        /// Prints queued BuyukEtiket, DagiticiEtiket and KucukEtiket jobs terminal by terminal. For
        /// the two large templates, the template name is chosen again from the stock's
        /// manufacturer, and extra text is read from STOKLAR_USER and PARTILOT_USER for every copy.
        /// Exceptions other than SqlException, such as int.Parse failing on ETIKETMIKTARI, leave
        /// the method after the finally block. The row being printed then keeps AKTIF=1 and is read
        /// again on the next call.
        /// </summary>
        void EtiketYazDevexTortabex()
        {
            // conn carries the terminal list, connTerminalNo carries one terminal's rows and
            // connEtiket runs the UPDATE. A SqlConnection with an open reader cannot run another
            // command unless the connection string enables MARS, so the three are kept apart while
            // both readers stay open.
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            SqlConnection connTerminalNo = new SqlConnection(frmGiris.connString);
            SqlConnection connEtiket = new SqlConnection(frmGiris.connString);
            try
            {
                String terminalNo = "0";
                conn.Open();
                String selectAliciListe = "Select DISTINCT(TERMINALNO) AS TERMINALNO FROM MBTETIKETLER WHERE AKTIF=1 AND SABLONADI IN ('BuyukEtiket','DagiticiEtiket','KucukEtiket') ORDER BY TERMINALNO ASC";
                SqlDataReader sqldrAliciListe;
                SqlCommand sqlcommandAliciListe = new SqlCommand(selectAliciListe, conn);

                // This reader stays open across the whole loop, and terminals are handled in
                // ascending TERMINALNO order.
                sqldrAliciListe = sqlcommandAliciListe.ExecuteReader();
                while (sqldrAliciListe.Read())
                {
                    terminalNo = sqldrAliciListe["TERMINALNO"].ToString().Trim();

                    // connTerminalNo is opened once per terminal and has to be closed at the end
                    // of each pass. Opening a SqlConnection that is already open throws
                    // InvalidOperationException.
                    connTerminalNo.Open();
                    // This reads only the active rows for the terminal that use the three template
                    // names above, so rows with other SABLONADI values are left for their own loop.
                    SqlCommand sqlcommandTerminalNo = new SqlCommand("Select * FROM MBTETIKETLER WHERE AKTIF=1 AND SABLONADI IN ('BuyukEtiket','DagiticiEtiket','KucukEtiket') AND TERMINALNO=@terminalNo", connTerminalNo);
                    sqlcommandTerminalNo.Parameters.AddWithValue("@terminalNo", terminalNo);
                    SqlDataReader sqldrEtiket = sqlcommandTerminalNo.ExecuteReader();
                    int islenenSayisi = 0;
                    while (sqldrEtiket.Read())
                    {
                        // The stock name and unit are read once per queue row, outside the copy
                        // loop, and are reused for every copy.
                        string stoKod = sqldrEtiket["STOKKODU"].ToString();
                        string stokAdi = Stoklar.stokAdiNe(stoKod);
                        string stokBirimi = Stoklar.stokBirimNe(stoKod);
                        string parti = sqldrEtiket["PARTIKODU"].ToString().Trim();
                        string lot = sqldrEtiket["LOTNO"].ToString().Trim();
                        string menseii = sqldrEtiket["ACIKLAMA1"].ToString().Trim();
                        // meneiulke holds ULKEADI with a fallback text. It is passed to
                        // partiLotKaydet when a card is created, and the DagiticiEtiket branch
                        // uses it as the origin when a STOKLAR_USER row exists.
                        string meneiulke = Islemlerimiz.degerBosIse(sqldrEtiket["ULKEADI"].ToString().Trim(), "MENŞE ÜLKE: TÜRKİYE");
                        menseii = Islemlerimiz.degerBosIse(menseii, "1899-12-30 00:00:00");
                        string icambalajmiktari = sqldrEtiket["ACIKLAMA3"].ToString().Trim() + " " + sqldrEtiket["BIRIMKODU"].ToString().Trim();
                        string skt = sqldrEtiket["SKT"].ToString();

                        // When Stoklar.partiLotKartiVarmi returns false, a card is saved with lot
                        // parsed as int and SKT parsed as DateTime. Any exception from parsing or
                        // saving is swallowed, so the label still prints.
                        if (!Stoklar.partiLotKartiVarmi(parti, lot, stoKod))
                        {
                            try
                            {
                                Stoklar.partiLotKaydet(stoKod, parti, int.Parse(lot), DateTime.Parse(skt), meneiulke);
                            }
                            catch { }
                        }

                        // This is read after the possible save, so every template prints the
                        // expiry returned for the card. The queue row's SKT column is only used to
                        // create a missing card.
                        string partiLotKarttakiSkt = Stoklar.partiLotKartiSKT(parti, lot, stoKod);
                        // ETIKETMIKTARI must parse as an int. A count above 1000 is replaced by 1,
                        // so 1500 prints a single copy. A count of 0 or less prints nothing, but
                        // the row is still set inactive below.
                        int adetSayisi = int.Parse(sqldrEtiket["ETIKETMIKTARI"].ToString());
                        if (adetSayisi > 1000) { adetSayisi = 1;  }

                        // Each copy repeats the template choice and, for the large templates, both
                        // database lookups. With ETIKETMIKTARI 3 the body runs three times and
                        // makes three separate Print calls.
                        for (int a = 0; a < adetSayisi; a++)
                        {
                            string etiketBirimTipi = Stoklar.stokBirimNe(stoKod);
                            string etiketSablon = sqldrEtiket["SABLONADI"].ToString();
                            string stokuretici = Stoklar.stokKolonOku(stoKod, "sto_uretici_kodu");
                            if (etiketSablon == "BuyukEtiket" || etiketSablon == "DagiticiEtiket")
                            {
                                // Only a stock whose sto_uretici_kodu is exactly "TORTABEX" gets
                                // the large label; every other manufacturer, including a blank
                                // one, gets the distributor label.
                                if(stokuretici=="TORTABEX")
                                { etiketSablon = "BuyukEtiket"; }
                                else { etiketSablon = "DagiticiEtiket"; }
                            }
                            // KucukEtiket rows keep their template, because the manufacturer rule
                            // above only touches the two large templates.
                            if (etiketSablon == "KucukEtiket")
                            {
                                KucukEtiket kucukEtiket = new KucukEtiket();
                                kucukEtiket.lblStokAdi.Text = stokAdi;
                                // The QR text is stoKod;parti;lot;card expiry;MIKTAR rounded to 3
                                // decimals. With MIKTAR 2.34567 the last field is 2.346.
                                // double.Parse and ToString use the current culture, so the
                                // decimal separator follows it.
                                kucukEtiket.lblQRBarcode.Text= stoKod + ";" + parti + ";" + lot + ";" + partiLotKarttakiSkt + ";" + Math.Round(double.Parse(sqldrEtiket["MIKTAR"].ToString()), 3).ToString();
                                kucukEtiket.lblBarkod.Text = stoKod + ";" + parti + ";" + lot;
                                kucukEtiket.lblLotNo.Text = "L:" + lot;
                                // Contains looks anywhere in parti, and Replace removes every
                                // occurrence of stoKod plus ".". With stoKod "ST01" and parti
                                // "ST01.P5" the label shows "P:P5".
                                if (parti.Contains(stoKod + "."))
                                { kucukEtiket.lblPartiKodu.Text = "P:" + parti.Replace(stoKod+".", ""); }
                                else { kucukEtiket.lblPartiKodu.Text = "P:" + parti; }
                                kucukEtiket.lblStokKodu.Text = "Kodu:" + stoKod;
                                kucukEtiket.lblMiktar.Text = "Miktar: " + Math.Round(double.Parse(sqldrEtiket["MIKTAR"].ToString()), 3).ToString() + "-" + stokBirimi;
                                kucukEtiket.lblSKT.Text= "T.E.Tük.Tarihi:" + partiLotKarttakiSkt;
                                // Printing goes to the printer named in YAZICIADI. A failed print
                                // is swallowed, and the row is still set to AKTIF=0 after the copy
                                // loop.
                                try { kucukEtiket.Print(sqldrEtiket["YAZICIADI"].ToString()); }
                                catch { }
                            }
                            else if (etiketSablon == "BuyukEtiket")
                            {
                                BuyukEtiket buyukEtiket = new BuyukEtiket();
                                // The contents text comes from Stoklar.textDataOku with every
                                // asterisk removed.
                                string icindekiler = Stoklar.textDataOku(stoKod).Replace("*", "");
                                buyukEtiket.lblStokAdi.Text = stokAdi;
                                buyukEtiket.lblQRBarcode.Text = stoKod + ";" + parti + ";" + lot + ";" + partiLotKarttakiSkt + ";" + Math.Round(double.Parse(sqldrEtiket["MIKTAR"].ToString()), 3).ToString(); 
                                buyukEtiket.lblBarkod.Text = stoKod + ";" + parti + ";" + lot;
                                buyukEtiket.lblLotNo.Text = lot;
                                buyukEtiket.lblIcindekiler.Text = icindekiler;

                                if (parti.Contains(stoKod + "."))
                                { buyukEtiket.lblPartiKodu.Text = parti.Replace(stoKod + ".", ""); }
                                else { buyukEtiket.lblPartiKodu.Text = parti; }
                                buyukEtiket.lblStokKodu.Text = stoKod;
                                buyukEtiket.lblMiktar.Text = Math.Round(double.Parse(sqldrEtiket["MIKTAR"].ToString()), 3).ToString() + "-" + stokBirimi;
                                buyukEtiket.lblSKT.Text = partiLotKarttakiSkt;

                                // A new connection is opened and closed for every copy of the
                                // label.
                                SqlConnection connUrunAciklamasi = new SqlConnection(frmGiris.connString);
                                connUrunAciklamasi.Open();
                                string sqlUrunAciklamasi = "SELECT SU.URUNACIKLAMASI,PERAKENDE,GIDAKULLANIM FROM STOKLAR_USER SU,STOKLAR S WHERE S.sto_RECno=SU.RecID_RECno AND S.sto_kod=@stoKod";
                                SqlCommand sqlcommandUrunAciklamasi = new SqlCommand(sqlUrunAciklamasi, connUrunAciklamasi);
                                sqlcommandUrunAciklamasi.Parameters.AddWithValue("@stoKod", stoKod);
                                SqlDataReader sqldrUrunAciklamasi = sqlcommandUrunAciklamasi.ExecuteReader();

                                string urunAciklamasi = "";
                                string icAmbalajAdedi = "";
                                string perakendeSatis = "";
                                string meneiUlke = "";
                                string gidaKulanimi = "";
                                string boyut = "";
                                string gorunum = "";
                                string gidaIsletmeci = "";
                                string urunDagitici = "";

                                // Only the first matching row is read. Without a STOKLAR_USER row,
                                // the description, retail and food-use texts stay empty.
                                if (sqldrUrunAciklamasi.Read())
                                {
                                    urunAciklamasi = Islemlerimiz.degerBosIse(sqldrUrunAciklamasi["URUNACIKLAMASI"].ToString(), "");
                                    perakendeSatis = Islemlerimiz.degerBosIse(sqldrUrunAciklamasi["PERAKENDE"].ToString(), "");
                                    gidaKulanimi = Islemlerimiz.degerBosIse(sqldrUrunAciklamasi["GIDAKULLANIM"].ToString(), "");
                                }
                                sqldrUrunAciklamasi.Close();
                                connUrunAciklamasi.Close();


                                SqlConnection connMeseUlke = new SqlConnection(frmGiris.connString);
                                connMeseUlke.Open();
                                string sqlMeneUlke = "SELECT PU.BOYUT,PU.MENSE_ULKE,PU.GORUNUM,PU.GIDAISLETMECI,PU.ACIKLAMA,PU.ACIKLAMA1,PU.ITHALATCI FROM PARTILOT_USER PU,PARTILOT P WHERE P.pl_RECno=PU.RecID_RECno AND P.pl_stokkodu=@stoKod AND P.pl_partikodu=@parti and P.pl_lotno=@lot";
                                SqlCommand sqlcommandMeneUlke = new SqlCommand(sqlMeneUlke, connMeseUlke);
                                sqlcommandMeneUlke.Parameters.AddWithValue("@stoKod", stoKod);
                                sqlcommandMeneUlke.Parameters.AddWithValue("@parti", parti);
                                sqlcommandMeneUlke.Parameters.AddWithValue("@lot", lot);
                                SqlDataReader sqldrMenseUlke = sqlcommandMeneUlke.ExecuteReader();

                                // meneiUlke is only set when a PARTILOT_USER row matches the
                                // stock, parti and lot. Otherwise it stays empty.
                                if (sqldrMenseUlke.Read())
                                { meneiUlke = Islemlerimiz.degerBosIse(sqldrMenseUlke["MENSE_ULKE"].ToString(), "MENŞE ÜLKE: TÜRKİYE"); }
                                sqldrMenseUlke.Close();
                                connMeseUlke.Close();

                                // This overwrites the value built from the queue's ULKEADI. The
                                // large label's origin therefore comes only from
                                // PARTILOT_USER.MENSE_ULKE, or from the fallback text.
                                meneiulke = meneiUlke;

                                
                                buyukEtiket.lblUrunAciklamasi.Text = urunAciklamasi;
                                buyukEtiket.lblPerakendeSatisIcinDegildir.Text = perakendeSatis;        
                                buyukEtiket.lblMenseiUlke.Text = Islemlerimiz.degerBosIse(meneiulke.Trim(), "MENŞE ÜLKE: TÜRKİYE");
                                buyukEtiket.lblGidaKullanimiIcindir.Text = gidaKulanimi;
                                double birim3Katsayi = 0;
                                double birim2Katsayi = 0;
                                birim3Katsayi = double.Parse(Islemlerimiz.degerBosIse(Stoklar.stokKolonOku(stoKod, "sto_birim3_katsayi"), "1"));
                                birim2Katsayi = double.Parse(Islemlerimiz.degerBosIse(Stoklar.stokKolonOku(stoKod, "sto_birim2_katsayi"), "1"));
                                // birim3 / birim2 coefficients give the inner pack count, with a
                                // blank coefficient read as "1". With 24 and 6 this is 4. The
                                // result is kept only when ACIKLAMA1 is blank; a non-numeric
                                // coefficient throws.
                                double miktar = birim3Katsayi / birim2Katsayi;
                                // Only the printed coefficient has its "-" removed. The division
                                // above uses the parsed value with its sign, so coefficients 24
                                // and -6 give "-4 … X 6 …".
                                icAmbalajAdedi = Math.Round(miktar, 2).ToString() + " " + Stoklar.stokKolonOku(stoKod, "sto_birim2_ad") + " X " + Stoklar.stokKolonOku(stoKod, "sto_birim2_katsayi").Replace("-", "")+" "+Stoklar.stokKolonOku(stoKod, "sto_birim1_ad");
                                // The inner pack text that is printed is ACIKLAMA1 rounded to 2
                                // decimals + unit-2 name + " X " + ACIKLAMA2 + unit-1 name, e.g.
                                // "4 KOLI X 6 ADET". A non-blank ACIKLAMA1 must parse as a number;
                                // a blank one keeps the coefficient text above.
                                if (sqldrEtiket["ACIKLAMA1"].ToString().Trim() != "")
                                    icAmbalajAdedi = Math.Round(double.Parse(sqldrEtiket["ACIKLAMA1"].ToString().Trim().Replace(".", ".")), 2).ToString() + " " + Stoklar.stokKolonOku(stoKod, "sto_birim2_ad") + " X " + sqldrEtiket["ACIKLAMA2"].ToString().Trim().Replace(".", ".") + " " + Stoklar.stokKolonOku(stoKod, "sto_birim1_ad");
                                buyukEtiket.lblIcAmbalajAdedi.Text = icAmbalajAdedi;

                                // As with the small label, a print error is swallowed and the
                                // queue row is still set inactive.
                                try { buyukEtiket.Print(sqldrEtiket["YAZICIADI"].ToString()); }
                                catch { }
                            }
                            else if (etiketSablon == "DagiticiEtiket")
                            {
                                // The distributor label takes most of its texts from the lot's
                                // PARTILOT_USER row rather than from the stock.
                                DagiticiEtiket dagiticiEtiket = new DagiticiEtiket();
                                string icindekiler = Stoklar.textDataOku(stoKod).Replace("*", "");
                                dagiticiEtiket.lblStokAdi.Text = stokAdi;
                                dagiticiEtiket.lblQRBarcode.Text = stoKod + ";" + parti + ";" + lot + ";" + partiLotKarttakiSkt + ";" + Math.Round(double.Parse(sqldrEtiket["MIKTAR"].ToString()), 3).ToString();
                                dagiticiEtiket.lblBarkod.Text = stoKod + ";" + parti + ";" + lot;
                                dagiticiEtiket.lblLotNo.Text = lot;
                                if (parti.Contains(stoKod + "."))
                                { dagiticiEtiket.lblPartiKodu.Text = parti.Replace(stoKod + ".", ""); }
                                else { dagiticiEtiket.lblPartiKodu.Text = parti; }
                                dagiticiEtiket.lblStokKodu.Text = stoKod;
                                dagiticiEtiket.lblMiktar.Text = Math.Round(double.Parse(sqldrEtiket["MIKTAR"].ToString()), 3).ToString() + "-" + stokBirimi;
                                dagiticiEtiket.lblSKT.Text = partiLotKarttakiSkt;


                                SqlConnection connUrunAciklamasi = new SqlConnection(frmGiris.connString);
                                connUrunAciklamasi.Open();
                                string sqlUrunAciklamasi = "SELECT SU.URUNACIKLAMASI,PERAKENDE,GIDAKULLANIM FROM STOKLAR_USER SU,STOKLAR S WHERE S.sto_RECno=SU.RecID_RECno AND S.sto_kod=@stoKod";
                                SqlCommand sqlcommandUrunAciklamasi = new SqlCommand(sqlUrunAciklamasi, connUrunAciklamasi);
                                sqlcommandUrunAciklamasi.Parameters.AddWithValue("@stoKod", stoKod);
                                SqlDataReader sqldrUrunAciklamasi = sqlcommandUrunAciklamasi.ExecuteReader();

                                string urunAciklamasi = "";
                                string icAmbalajAdedi = "";
                                string perakendeSatis = "";
                                string meneiUlke = "";
                                string gidaKulanimi = "";
                                string boyut = "";
                                string gorunum = "";
                                string gidaIsletmeci = "";
                                string urunDagitici = "";
                                string partiLot = "";

                                if (sqldrUrunAciklamasi.Read())
                                {
                                    urunAciklamasi = Islemlerimiz.degerBosIse(sqldrUrunAciklamasi["URUNACIKLAMASI"].ToString(), "");
                                    perakendeSatis = Islemlerimiz.degerBosIse(sqldrUrunAciklamasi["PERAKENDE"].ToString(), "");
                                    // The origin is set in this order. First comes the queue's
                                    // ULKEADI, but only when a STOKLAR_USER row exists. A matching
                                    // PARTILOT_USER row then replaces it with MENSE_ULKE. If
                                    // neither is found, the fallback text is used.
                                    meneiUlke = Islemlerimiz.degerBosIse(meneiulke, "MENŞE ÜLKE: TÜRKİYE");
                                    gidaKulanimi = Islemlerimiz.degerBosIse(sqldrUrunAciklamasi["GIDAKULLANIM"].ToString(), "");
                                }
                                sqldrUrunAciklamasi.Close();
                                connUrunAciklamasi.Close();

                                SqlConnection connMeseUlke = new SqlConnection(frmGiris.connString);
                                connMeseUlke.Open();
                                string sqlMeneUlke = "SELECT PU.BOYUT,PU.MENSE_ULKE,PU.GORUNUM,PU.GIDAISLETMECI,PU.ACIKLAMA,PU.ACIKLAMA1,PU.ITHALATCI FROM PARTILOT_USER PU,PARTILOT P WHERE P.pl_RECno=PU.RecID_RECno AND P.pl_stokkodu=@stoKod AND P.pl_partikodu=@parti and P.pl_lotno=@lot";
                                SqlCommand sqlcommandMeneUlke = new SqlCommand(sqlMeneUlke, connMeseUlke);
                                sqlcommandMeneUlke.Parameters.AddWithValue("@stoKod", stoKod);
                                sqlcommandMeneUlke.Parameters.AddWithValue("@parti", parti);
                                sqlcommandMeneUlke.Parameters.AddWithValue("@lot", lot);
                                SqlDataReader sqldrMenseUlke = sqlcommandMeneUlke.ExecuteReader();
                                string partiAciklamasi = "";
                                string partiAciklamasi1 = "";
                                // ACIKLAMA, ACIKLAMA1, BOYUT, GORUNUM, GIDAISLETMECI and ITHALATCI
                                // are read only here. Without a lot row they all stay empty.
                                if (sqldrMenseUlke.Read())
                                {
                                    partiAciklamasi = Islemlerimiz.degerBosIse(sqldrMenseUlke["ACIKLAMA"].ToString(), "");
                                    partiAciklamasi1 = Islemlerimiz.degerBosIse(sqldrMenseUlke["ACIKLAMA1"].ToString(), "");

                                    meneiUlke = Islemlerimiz.degerBosIse(sqldrMenseUlke["MENSE_ULKE"].ToString(), "MENŞE ÜLKE: TÜRKİYE");
                                    boyut = Islemlerimiz.degerBosIse(sqldrMenseUlke["BOYUT"].ToString(), "");
                                    gorunum = Islemlerimiz.degerBosIse(sqldrMenseUlke["GORUNUM"].ToString(), "");
                                    gidaIsletmeci = Islemlerimiz.degerBosIse(sqldrMenseUlke["GIDAISLETMECI"].ToString(), "");
                                    urunDagitici = Islemlerimiz.degerBosIse(sqldrMenseUlke["ITHALATCI"].ToString(), "");
                                }
                                sqldrMenseUlke.Close();
                                connMeseUlke.Close();

                                // pl_kod6 of the parti/lot card is printed in the EEC number
                                // label.
                                partiLot = Stoklar.partiLotKartiKolonOku(parti, lot, stoKod, "pl_kod6");
                                // Here the description comes from PARTILOT_USER.ACIKLAMA and the
                                // contents from PARTILOT_USER.ACIKLAMA1. The large label fills
                                // them from STOKLAR_USER and textDataOku instead.
                                dagiticiEtiket.lblUrunAciklamasi.Text = partiAciklamasi;
                                dagiticiEtiket.lblIcindekiler.Text = partiAciklamasi1;
                                dagiticiEtiket.lblPerakendeSatisIcinDegildir.Text = perakendeSatis;
                                dagiticiEtiket.lblMenseiUlke.Text = Islemlerimiz.degerBosIse(meneiUlke.Trim(), "MENŞE ÜLKE: TÜRKİYE");
                                dagiticiEtiket.lblGidaKullanimiIcindir.Text = gidaKulanimi;


                                double birim3Katsayi = 0;
                                double birim2Katsayi = 0;
                                birim3Katsayi = double.Parse(Islemlerimiz.degerBosIse(Stoklar.stokKolonOku(stoKod, "sto_birim3_katsayi"), "1"));
                                birim2Katsayi = double.Parse(Islemlerimiz.degerBosIse(Stoklar.stokKolonOku(stoKod, "sto_birim2_katsayi"), "1"));
                                double miktar = birim3Katsayi / birim2Katsayi;
                                // The inner pack label shows the raw ICAMBALAJMIKTARI column. It
                                // replaces the ACIKLAMA3 plus BIRIMKODU text built earlier for
                                // this row.
                                icambalajmiktari = sqldrEtiket["ICAMBALAJMIKTARI"].ToString();
                                dagiticiEtiket.lblIcAmbalajAdedi.Text = icambalajmiktari;
                                dagiticiEtiket.lblEECNo.Text = partiLot;
                                dagiticiEtiket.lblBoyut.Text = boyut;
                                dagiticiEtiket.lblGorunum.Text = gorunum;
                                string dagiticiFirmaAdi = "";
                                // The importer name wins when it is non-empty. Otherwise
                                // GIDAISLETMECI is printed, which may itself be empty.
                                if (urunDagitici == "")
                                    dagiticiFirmaAdi = gidaIsletmeci;
                                else
                                    dagiticiFirmaAdi = urunDagitici;

                                dagiticiEtiket.lblDagitici.Text = dagiticiFirmaAdi;

                                try
                                {
                                    dagiticiEtiket.Print(sqldrEtiket["YAZICIADI"].ToString());
                                }
                                catch { }
                            }
                        }


                        // The row is retired only after all copies have been attempted, so failed
                        // prints are not retried. The AKTIF=1 filter in the queries then skips the
                        // row on later calls.
                        connEtiket.Open();
                        SqlCommand sqlcommandEtiketGonder = new SqlCommand("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=@id", connEtiket);
                        sqlcommandEtiketGonder.Parameters.AddWithValue("@id", sqldrEtiket["ID"]);
                        sqlcommandEtiketGonder.ExecuteNonQuery();
                        connEtiket.Close();

                        islenenSayisi += 1;
                    }
                    sqldrEtiket.Close();
                    connTerminalNo.Close();
                }
                sqldrAliciListe.Close();
                conn.Close();
            }
            catch (SqlException sqlDR)
            {
                // conn is closed here, and all three connections are closed again in the finally
                // block below.
                conn.Close();
                // Only SqlException is handled here. The OK/Cancel result is ignored, and rows not
                // yet reached keep AKTIF=1 for a later call.
                MessageBox.Show("BILGI : " + sqlDR.Message.ToString(), "NORVELIA",
                           MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // Calling Close on a SqlConnection that is already closed does nothing, so these
                // calls are fine after the normal path has closed the connections.
                connTerminalNo.Close();
                connEtiket.Close();
                conn.Close();
            }
        }

        /// <summary>
        /// The same queue loop as above, but for ALBA jobs. Each job is rendered from a list that
        /// holds only that job's row.
        /// </summary>
        void EtiketYazDevexAlba()
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            SqlConnection connTerminalNo = new SqlConnection(frmGiris.connString);
            SqlConnection connEtiket = new SqlConnection(frmGiris.connString);
            try
            {
                String terminalNo = "0";
                conn.Open();
                // Only rows with SABLONADI 'ALBA' are drained here. Other template names are left
                // for the other method.
                String selectAliciListe = "Select DISTINCT(TERMINALNO) AS TERMINALNO FROM MBTETIKETLER WHERE AKTIF=1 AND SABLONADI IN ('ALBA') ORDER BY TERMINALNO ASC";
                SqlDataReader sqldrAliciListe;
                SqlCommand sqlcommandAliciListe = new SqlCommand(selectAliciListe, conn);

                sqldrAliciListe = sqlcommandAliciListe.ExecuteReader();
                while (sqldrAliciListe.Read())
                {
                    terminalNo = sqldrAliciListe["TERMINALNO"].ToString().Trim();

                    connTerminalNo.Open();
                    SqlCommand sqlcommandTerminalNo = new SqlCommand("Select * FROM MBTETIKETLER WHERE AKTIF=1 AND SABLONADI IN ('ALBA') AND TERMINALNO=@terminalNo", connTerminalNo);
                    sqlcommandTerminalNo.Parameters.AddWithValue("@terminalNo", terminalNo);
                    SqlDataReader sqldrEtiket = sqlcommandTerminalNo.ExecuteReader();
                    int islenenSayisi = 0;
                    // The list is renewed for each ALBA row read, so each print binds only the
                    // current job's row.
                    PartiLotEtiketiAlbaClass sataZemin = new PartiLotEtiketiAlbaClass();
                    while (sqldrEtiket.Read())
                    {
                        // A new list and a new item are made for every row, so the list holds
                        // exactly one item when it is bound.
                        sataZemin = new PartiLotEtiketiAlbaClass();
                        PartiLotEtiketiAlbaClass xClass = new PartiLotEtiketiAlbaClass();
                        string stoKod = sqldrEtiket["STOKKODU"].ToString();
                        string stokAdi = Stoklar.stokAdiNe(stoKod);
                        string stokBirimi = Stoklar.stokBirimNe(stoKod);
                        string parti = sqldrEtiket["PARTIKODU"].ToString().Trim();
                        string lotNo = sqldrEtiket["LOTNO"].ToString().Trim();
                        string tedarikci = sqldrEtiket["TEDARIKCI"].ToString().Trim();
                        string irsaliye = sqldrEtiket["IRSALIYENO"].ToString().Trim();
                        // GELISTARIHI and KONTROLTARIHI must parse with DateTime.Parse in the
                        // current culture. A blank or unparsable value throws a FormatException,
                        // which is not caught.
                        string gelisTarihi = sqldrEtiket["GELISTARIHI"].ToString().Trim();
                        string kontrolTarihi = sqldrEtiket["KONTROLTARIHI"].ToString().Trim();
                        string miktar = sqldrEtiket["MIKTAR"].ToString().Trim();
                        // The barcode is stoKod;parti;lotNo;MIKTAR with commas turned into dots,
                        // so MIKTAR "12,5" is encoded as 12.5.
                        xClass.Barkodu = stoKod + ";" + parti + ";" + lotNo + ";" + miktar.Replace(",",".");
                        xClass.StokKodu=stoKod;
                        xClass.StokAdi = stokAdi;
                        xClass.PartiKodu = parti;
                        xClass.LotNo = lotNo;
                        // The supplier is upper-cased with the current culture before printing.
                        xClass.Tedarikci = tedarikci.ToUpper();
                        xClass.IrsaliyeNo = irsaliye;
                        // Both dates are printed as day-month-year with dashes, whatever form the
                        // column text had.
                        xClass.GelisTarihi = string.Format("{0:dd-MM-yyyy}", DateTime.Parse(gelisTarihi));
                        xClass.KontrolTarihi = string.Format("{0:dd-MM-yyyy}", DateTime.Parse(kontrolTarihi));
                        xClass.Miktar = miktar;
                        sataZemin.Lists.Add(xClass);
                        // This uses the same copy cap as the other method: above 1000 means one
                        // copy, and 0 or less prints nothing but still retires the row.
                        int adetSayisi = int.Parse(sqldrEtiket["ETIKETMIKTARI"].ToString());
                        if (adetSayisi > 1000) { adetSayisi = 1; }

                        for (int a = 0; a < adetSayisi; a++)
                        {
                            string etiketBirimTipi = Stoklar.stokBirimNe(stoKod);
                            string etiketSablon = sqldrEtiket["SABLONADI"].ToString();
                            // A new report is created for each copy, bound to the one-item list,
                            // and sent to the YAZICIADI printer. Print errors are swallowed.
                            PartiLotEtiketi partiLotEtiketi = new PartiLotEtiketi();
                            partiLotEtiketi.DataSource = sataZemin.Lists;
                            try
                            {
                                string yaziciadi = sqldrEtiket["YAZICIADI"].ToString();
                                partiLotEtiketi.Print(yaziciadi);
                            }
                            catch { }
                        }

                        // AKTIF is set to 0 through the separate connEtiket, because
                        // connTerminalNo still has this terminal's reader open.
                        connEtiket.Open();
                        SqlCommand sqlcommandEtiketGonder = new SqlCommand("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=@id", connEtiket);
                        sqlcommandEtiketGonder.Parameters.AddWithValue("@id", sqldrEtiket["ID"]);
                        sqlcommandEtiketGonder.ExecuteNonQuery();
                        connEtiket.Close();

                        islenenSayisi += 1;
                    }
                    sqldrEtiket.Close();
                    connTerminalNo.Close();
                }
                sqldrAliciListe.Close();
                conn.Close();
            }
            catch (SqlException sqlDR)
            {
                conn.Close();
                MessageBox.Show("BILGI : " + sqlDR.Message.ToString(), "NORVELIA",
                           MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                connTerminalNo.Close();
                connEtiket.Close();
                conn.Close();
            }
        }

        /// <summary>
        /// The SKT report opens only for a supervisor or a user with the SKT_RAPOR flag. Other
        /// users get no message. Each click opens a new window without blocking the form.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || KullaniciYetkileri.SKT_RAPOR == 1)
            {
                frmSKTRaporu frmAnaSktRaporu = new frmSKTRaporu();
                frmAnaSktRaporu.Show();
            }
        }

        /// <summary>
        /// The shipment list opens for SUPERVISOR or SEVKIYAT users only. Each allowed click opens
        /// another non-modal window.
        /// </summary>
        private void sevkiyatListesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || KullaniciYetkileri.SEVKIYAT == 1)
            {
                frmSevkiyatListesi frmAnasevkiyatListe = new frmSevkiyatListesi();
                frmAnasevkiyatListe.Show();
            }
        }

        /// <summary>
        /// This uses the same permission check as the shipment list, but opens the shipment report
        /// form.
        /// </summary>
        private void sevkiyatRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KullaniciYetkileri.SUPERVISOR == 1 || KullaniciYetkileri.SEVKIYAT == 1)
            {
                frmSevkiyatRaporu frmAnaRaporSevkiyatListe = new frmSevkiyatRaporu();
                frmAnaRaporSevkiyatListe.Show();
            }
        }

        /// <summary>
        /// Checking the box starts timerYazdirma with a one-second interval. Unchecking it stops
        /// the timer and keeps the interval at 1000 ms.
        /// </summary>
        private void chkYazdirmaAcik_CheckedChanged(object sender, EventArgs e)
        {
            if (chkYazdirmaAcik.Checked)
            {
                timerYazdirma.Interval = 1000;
                timerYazdirma.Enabled = true;
            }
            else { timerYazdirma.Interval = 1000; timerYazdirma.Enabled = false; }
        }

        /// <summary>
        /// CheckedChanged also fires when a button is unchecked, so switching between the two
        /// report radios can run grafikRaporlar twice.
        /// </summary>
        private void radioRapoFatura_CheckedChanged(object sender, EventArgs e)
        {
            grafikRaporlar();
        }

        /// <summary>
        /// This calls the same grafikRaporlar as the invoice radio, so either button causes the
        /// same refresh.
        /// </summary>
        private void radioRaporSiparis_CheckedChanged(object sender, EventArgs e)
        {
            grafikRaporlar();
        }
    }
}
