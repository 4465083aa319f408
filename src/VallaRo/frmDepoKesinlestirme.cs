/*
 * Compares, for one chosen warehouse, each stock's warehouse quantity with the quantity recorded
 * at its address, and posts every difference to the web service's AdresYerlesimKaydet as an entry
 * ("G") or an exit ("C"). The Load handler points the web service at frmGiris.webServiceUrl and
 * fills the warehouse list from DEPOLAR. Pressing the start button runs mikroStoklariniAktar on a
 * separate thread, which reads all of STOKLAR. Each stock is then handled by its sto_detay_takip
 * value: 0 as one quantity, 1 or 2 per batch/lot row of PARTILOT, and 3 per serial number of
 * CIHAZ_HAREKETLERI. The worker reads and writes the form's controls and the shared ws field, and
 * it re-enables the button when it finishes.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace VallaRo
{
    public partial class frmDepoKesinlestirme : Form
    {
        /// <summary>
        /// Created with the form; its Url is set in the Load handler, before any worker thread can
        /// use it.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        public frmDepoKesinlestirme()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The button is disabled first so the same warehouse cannot be started twice while a run
        /// is in progress; the worker turns it back on.
        /// </summary>
        private void btnBaslat_Click(object sender, EventArgs e)
        {
            btnBaslat.Enabled = false;
            // With a DropDownList combo, empty Text means no warehouse has been picked.
            if (cmbDepo.Text == "") { btnBaslat.Enabled = true; return; }
            Control.CheckForIllegalCrossThreadCalls=false;
            // The click handler returns at once; all database and web-service work happens on this
            // thread.
            System.Threading.Thread addProdParsToDBThread = new System.Threading.Thread(new System.Threading.ThreadStart(mikroStoklariniAktar));
            addProdParsToDBThread.Start();
        } 
        private void mikroStoklariniAktar()
         {
             // Holds EVRAKSIRA, the seconds between 1970-01-01 and the server's current time.
             // Every posting of the run uses it as the document sequence.
             int evraksira = 0;
             // Later parsed with Int32.Parse, so it must be one of the numeric dep_no values
             // loaded into the list.
             string depoNo = cmbDepo.SelectedIndex >= 0 ? cmbDepo.Items[cmbDepo.SelectedIndex].ToString() : cmbDepo.Text;
             SqlConnection conn = new SqlConnection(frmGiris.connString);
             
             try
             {
                 conn.Open();
                 string commandText = "SELECT sto_yer_kod,DATEDIFF(SECOND,'1970-01-01 00:00:00',GETDATE()) AS EVRAKSIRA,sto_kod,sto_birim1_ad,sto_detay_takip,sto_yer_kod,dbo.fn_DepodakiMiktar(sto_kod,@depoNo,getdate()) AS MIKTAR,dbo.mirolia_adrestekiMiktar(sto_kod,@depoNo,(case when LEN(sto_yer_kod)=0 THEN @depoNo ELSE sto_yer_kod END)) AS DDPMIKTAR FROM STOKLAR ORDER BY sto_kod ASC";
                 SqlCommand cmd = new SqlCommand(commandText, conn);
                 cmd.Parameters.AddWithValue("@depoNo", depoNo);
                 SqlDataReader dR = cmd.ExecuteReader();
                 // Counts stock rows and is increased once per stock, so all batch/lot or serial
                 // postings of one stock carry the same value.
                 int sayac = 0;
                 lblMesaj.Text = "Bekleyiniz.....";
                 while (dR.Read())
                 {
                     evraksira = Int32.Parse(dR["EVRAKSIRA"].ToString());
                     string adresKodu=dR["sto_yer_kod"].ToString();
                     if (adresKodu == "") adresKodu = depoNo;
                     lblMesaj.Text=dR["sto_kod"].ToString() + " Kesinleştiriliyor... Bekleyiniz.....";
                     // Stocks with no detail tracking are compared once, as a whole.
                     if (dR["sto_detay_takip"].ToString() == "0")
                     {
                         float miktar=0, dkmiktar=0;
                         miktar=float.Parse(dR["MIKTAR"].ToString());
                         dkmiktar=float.Parse(dR["DDPMIKTAR"].ToString());
                         float Cmiktar = 0, miktar2 = 0;
                         // Example: MIKTAR 10 and DDPMIKTAR 4 give 6, posted as "G" 6. MIKTAR 3
                         // and DDPMIKTAR 5 give -2, posted as "C" 2.
                         Cmiktar = miktar - dkmiktar;
                         miktar2=Cmiktar;
                         string gc="G";
                         if (dkmiktar > miktar) 
                         { 
                             gc="C";
                             // When the address holds more than the warehouse, the difference is
                             // negative, so the quantity sent is its absolute value.
                             if (Cmiktar < 0)
                                 miktar2=-1 * Cmiktar;
                         }
                         // Equal quantities need no correction, so nothing is posted.
                         if (Cmiktar != 0)
                         {
                             // Int32.Parse(depoNo) or the call itself can throw. Such a failure
                             // affects only this stock, and the loop moves to the next row.
                             try { ws.AdresYerlesimKaydet("","","MIKRO",evraksira, DateTime.Today,DateTime.Now,DateTime.Now,Int32.Parse(depoNo),dR["sto_kod"].ToString(), "" , 0, "", miktar2, sayac, 0, adresKodu, "", "000-000-00", "111-111-111", "ADRESLEME", gc, "NORMAL", 1 , 0, ""); }
                             catch { }
                         }
                     }
                     else if (dR["sto_detay_takip"].ToString() == "2" || dR["sto_detay_takip"].ToString() == "1")
                     {
                         // conn still has dR open, so the per-lot query needs a connection of its
                         // own.
                         SqlConnection s_Conn = new SqlConnection(frmGiris.connString);
                         try
                         {
                             s_Conn.Open();
                             // ISNULL turns a lot with nothing recorded at the address into 0, so
                             // its whole warehouse quantity is posted as an entry.
                             string commandText2 = "SELECT pl_partikodu,pl_lotno,dbo.fn_DepodakiPartiliMiktar(pl_stokkodu,@depoNo,getdate(),pl_partikodu,pl_lotno) AS PMIKTAR,ISNULL(dbo.mirolia_adrestekiPartiLotMiktar(pl_stokkodu,pl_partikodu,pl_lotno,@depoNo,@adresKodu),0) as DPMIKTAR from PARTILOT where pl_stokkodu=@stoKod";
                             SqlCommand cmd2 = new SqlCommand(commandText2, s_Conn);
                             cmd2.Parameters.AddWithValue("@depoNo", depoNo);
                             cmd2.Parameters.AddWithValue("@adresKodu", adresKodu);
                             cmd2.Parameters.AddWithValue("@stoKod", dR["sto_kod"].ToString());
                             SqlDataReader dR2 = cmd2.ExecuteReader();
                             // Same difference and direction rule as the untracked case, applied
                             // to each batch/lot row.
                             while (dR2.Read())
                             {
                                 float miktar = 0, dkmiktar = 0;
                                 miktar = float.Parse(dR2["PMIKTAR"].ToString());
                                 dkmiktar = float.Parse(dR2["DPMIKTAR"].ToString());
                                 float Cmiktar = 0, miktar2 = 0;
                                 Cmiktar = miktar - dkmiktar;
                                 miktar2 = Cmiktar;
                                 string gc = "G";
                                 if (dkmiktar > miktar)
                                 {
                                     gc = "C";
                                     if (Cmiktar < 0)
                                         miktar2 = -1 * Cmiktar;
                                 }
                                 if (Cmiktar != 0)
                                 {
                                     // The lot number must parse as an integer. If it does not,
                                     // only this lot's posting fails.
                                     try { ws.AdresYerlesimKaydet("", "", "MIKRO", evraksira, DateTime.Today, DateTime.Now, DateTime.Now, Int32.Parse(depoNo), dR["sto_kod"].ToString(), dR2["pl_partikodu"].ToString(), Int32.Parse(dR2["pl_lotno"].ToString()), "", miktar2, sayac, 0, adresKodu, "", "000-000-00", "111-111-111", "ADRESLEME", gc, "NORMAL", 1, 0, ""); }
                                     catch { }
                                 }
                             }
                             dR2.Close();
                             s_Conn.Close();
                         }
                         catch 
                         {
                             // When the lot query fails, only this stock is abandoned, and the
                             // outer loop continues with the next one.
                             s_Conn.Close();
                         }

                     }
                     else if (dR["sto_detay_takip"].ToString() == "3") // seri
                     {
                         SqlConnection s_Conn = new SqlConnection(frmGiris.connString);
                         try
                         {
                             s_Conn.Open();
                             // GROUP BY yields one row per serial number of the stock, however
                             // many movements it has.
                             string commandText2 = "SELECT ChHar_StokKodu,ChHar_SeriNo,dbo.fn_DepodakiSeriliMiktar(ChHar_StokKodu,@depoNo,getdate(),ChHar_SeriNo) AS PMIKTAR,ISNULL(dbo.mirolia_adrestekiSeriliMiktar(ChHar_StokKodu,ChHar_SeriNo,@depoNo,@adresKodu),0) as DPMIKTAR from CIHAZ_HAREKETLERI where ChHar_StokKodu=@stoKod GROUP BY ChHar_StokKodu,ChHar_SeriNo";
                             SqlCommand cmd2 = new SqlCommand(commandText2, s_Conn);
                             cmd2.Parameters.AddWithValue("@depoNo", depoNo);
                             cmd2.Parameters.AddWithValue("@adresKodu", adresKodu);
                             cmd2.Parameters.AddWithValue("@stoKod", dR["sto_kod"].ToString());
                             SqlDataReader dR2 = cmd2.ExecuteReader();
                             while (dR2.Read())
                             {
                                 float miktar = 0, dkmiktar = 0;
                                 miktar = float.Parse(dR2["PMIKTAR"].ToString());
                                 dkmiktar = float.Parse(dR2["DPMIKTAR"].ToString());
                                 float Cmiktar = 0, miktar2 = 0;
                                 Cmiktar = miktar - dkmiktar;
                                 miktar2 = Cmiktar;
                                 string gc = "G";
                                 if (dkmiktar > miktar)
                                 {
                                     gc = "C";
                                     if (Cmiktar < 0)
                                         miktar2 = -1 * Cmiktar;
                                 }
                                 if (Cmiktar != 0)
                                 {
                                     // The serial number is sent in place of the batch code and
                                     // lot number.
                                     try { ws.AdresYerlesimKaydet("", "", "MIKRO", evraksira, DateTime.Today, DateTime.Now, DateTime.Now, Int32.Parse(depoNo), dR["sto_kod"].ToString(), "", 0, dR2["ChHar_SeriNo"].ToString(), miktar2, sayac, 0, adresKodu, "", "000-000-00", "111-111-111", "ADRESLEME", gc, "NORMAL", 1, 0, ""); }
                                     catch { }
                                 }
                             }
                             dR2.Close();
                             s_Conn.Close();
                         }
                         catch
                         {
                             s_Conn.Close();
                         }

                     }

                     sayac++;
                 }
                 dR.Close();
                 conn.Close();
                 // Shown only when every stock row has been read without an outer failure.
                 lblMesaj.Text = cmbDepo.Text + " Kesinleştirmesi tamamlanmıştır....";
             }
             catch (Exception)
             {
                 // A failure here, such as opening the connection or parsing MIKTAR, ends the
                 // whole run. The message then stays on the last stock code.
                 conn.Close();
             }
             // Reached on both success and failure, so the button always becomes usable again.
             btnBaslat.Enabled = true;

         }

        private void frmDepoKesinlestirme_Load(object sender, EventArgs e)
        {
            // Must be set before the first click, because the worker calls ws without setting a
            // URL.
            ws.Url=frmGiris.webServiceUrl;


            SqlConnection conn = new SqlConnection(frmGiris.connString);
            conn.Open();
            // Lists warehouse numbers in ascending order. The worker reads them back as text and
            // parses them to int.
            string commandText = "SELECT dep_no from DEPOLAR ORDER BY dep_no ASC";
            SqlCommand cmd = new SqlCommand(commandText, conn);
            SqlDataReader dR = cmd.ExecuteReader();
            while (dR.Read())
            {
                cmbDepo.Items.Add(dR["dep_no"].ToString());
            }
            dR.Close();
            conn.Close();
        }
    }
}
