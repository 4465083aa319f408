/*
 * Builds and prints a label document, which is the set of rows in ZZZ_MBTETIKETLERIMIZ that share
 * one EVRAKSERI and EVRAKSIRA. The user picks a document number, enters a stock code, parti code,
 * lot, packaging type, depots and quantity, and Kaydet validates these before inserting or
 * updating a row through Islemler.etiketKaydet. The row's values are first written into the static
 * fields of EtiketIslemleri, which act as the parameter block for that call, so every field must
 * be set before each save. raporla reloads the grid after each change, and grid edits are written
 * back row by row through satirKaydet. Yazdır sends every unprinted row of the document to a
 * report template and marks it printed. The instance fields stokDetayTakip, secilenKayitID and
 * tiklananID carry state between the Leave handlers, the context menu and the save button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Diagnostics;
using System.Threading;
using DevExpress.XtraGrid.Columns;

namespace VallaRo
{
    public partial class frmEtiketBasimEvragi : Form
    {
       
        /// <summary>
        /// Helper used for every lookup and write: kolonOku for single values, parti/lot checks,
        /// document numbering and saving label rows.
        /// </summary>
        EtiketIslemleri Islemler = new EtiketIslemleri();
        /// <summary>
        /// Web service proxy that supplies template names. Its Url is only set in Load, so nothing
        /// may call it before Load runs.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Static, so another form can set it before opening this one. A non-empty value makes Load
        /// open that document instead of creating a new one. FormClosed clears it.
        /// </summary>
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        /// <summary>
        /// Copy of the stock's sto_detay_takip value. "0" means no parti/lot tracking and clears
        /// those fields. "1" and "2" make a parti code mandatory and allow parti/lot cards to be
        /// created. It is set on stock lookup and reset by temizle.
        /// </summary>
        public string stokDetayTakip = "0";
        /// <summary>
        /// "0" makes the next Kaydet insert a new row. Any other value is the ID loaded by the
        /// Güncelle menu, and Kaydet then updates that row.
        /// </summary>
        public string secilenKayitID = "0";
        /// <summary>
        /// ID of the last clicked grid row, or empty when none is clicked. The delete and update
        /// menu items do nothing while it is empty.
        /// </summary>
        public string tiklananID = "";
        public frmEtiketBasimEvragi()
        {
           
            InitializeComponent();
        }

        /// <summary>
        /// The order matters here. The web service Url must be set before EtiketTipleri, and the
        /// document is resolved first so the grid shows its rows. Deleting a row runs this handler
        /// again, which resets these controls.
        /// </summary>
        private void frmEtiketBasimEvragi_Load(object sender, EventArgs e)
        {
            ws.Url = WS.frmServerGiris.webServiceUrl;

            // An incoming document is shown as given. txtEvrakSira_Leave checks that the sequence
            // is a whole number and loads the document's rows.
            if (gelenEvrakSeri != "")
            {
                txtEvrakSeri.Text = gelenEvrakSeri;
                txtEvrakSira.Text = gelenEvrakSira;

                txtEvrakSira_Leave(sender, e);
            }
            else
            {
                // With no incoming document, the series is "UE" plus the user name with "mirolia"
                // replaced by "1". For example, user mirolia7 gives series UE17.
                txtEvrakSeri.Text = "UE" + WS.frmServerGiris.kullaniciAdi.Replace("mirolia", "1");

                // Runs the series handler directly so the sequence is fetched and the grid loaded
                // without waiting for focus to leave the box.
                txtEvrakSeri_Leave(sender, e);
              
                txtEvrakSeri.Focus();
            }

            // Index 2 is ALTERNATIF in the designer's item list. Setting it also fires
            // cmbAmbalajTipi_SelectedIndexChanged.
            cmbAmbalajTipi.SelectedIndex = 2;


            EtiketTipleri();


            yazicilar();


            Depolar();
        }
        /// <summary>
        /// Fills both depot combos from the DEPOLAR table in dep_no order. Each item is
        /// "number;name", because btnEkle splits on ';' and keeps the part before it as the depot
        /// code. For example "3;MAIN" gives "3".
        /// </summary>
        private void Depolar()
        {
            
            SqlConnection myConnection = new SqlConnection(WS.frmServerGiris.connString);

            myConnection.Open();

            String sqlSorgu;
            sqlSorgu = "SELECT * FROM DEPOLAR ORDER BY dep_no asc";

            SqlCommand myCommand = new SqlCommand(sqlSorgu, myConnection);                
            SqlDataReader dr = myCommand.ExecuteReader();
            // The combos are cleared first, because Load can run again after a delete and would
            // otherwise add duplicate items.
            cmbGirisDepo.Items.Clear();
            cmbCikisDepo.Items.Clear();
            // "-1;SECINIZ" is the placeholder that btnEkle compares against to force a real
            // choice. It is selected by default below.
            cmbGirisDepo.Items.Add("-1;SECINIZ");
            cmbCikisDepo.Items.Add("-1;SECINIZ");
            while (dr.Read())
            {
                cmbGirisDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                cmbCikisDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
            }
            
            dr.Close();

            myConnection.Close();

            cmbGirisDepo.SelectedIndex = 0;
            cmbCikisDepo.SelectedIndex = 0;
          

        }


        /// <summary>
        /// Lists the templates of type UNIQUEETIKET returned by the web service. The items are file
        /// names without the extension, because BarkodEtiketYazSablonlardan adds ".repx" back when
        /// it looks a template up.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet dsSorgu = new DataSet();

            dsSorgu = ws.SablonlarTipineGore("UNIQUEETIKET");

            DataTable Tablo = dsSorgu.Tables[0];

            cmbEtiketTipi.Items.Clear();

            // The combo is cleared before this check, so a missing table leaves the template list
            // empty rather than stale.
            if (Tablo == null)
            {
                return;
            }

            for (int x = 0; x < Tablo.Rows.Count; x++)
            {
                DataRow drW = Tablo.Rows[x];

                // A deleted DataRow throws when its fields are read, so such rows are skipped.
                if (drW.RowState != DataRowState.Deleted)
                {

                    cmbEtiketTipi.Items.Add(drW["DOSYAADI"].ToString().Replace(".repx",""));
                     
                }

            }

            if (cmbEtiketTipi.Items.Count > 0)
            {
                cmbEtiketTipi.SelectedIndex = 0;
            }

        }


        /// <summary>
        /// Lists the printers installed on this machine and selects the first one. The chosen name
        /// is passed as it is to the report's Print call.
        /// </summary>
        private void yazicilar()
        {
           
            foreach (String sYaziciAdi in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cmbYazici.Items.Add(sYaziciAdi);
            }

            if (cmbYazici.Items.Count > 0)
                cmbYazici.SelectedIndex = 0;
            

        }

     
       

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control does.
        /// </summary>
        private void frmEtiketBasimEvragi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
              
            }

            // Enter is turned into Tab, so moving between fields with Enter still fires each box's
            // Leave validation.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
              
            }
        }

        /// <summary>
        /// Resolves the document. An empty series with no incoming document keeps focus here. An
        /// incoming document restores its series and sequence, overwriting any edits. Otherwise the
        /// series is upper-cased, a sequence is fetched for it and the grid is reloaded.
        /// </summary>
        private void txtEvrakSeri_Leave(object sender, EventArgs e)
        {

            if (txtEvrakSeri.Text == "" &&  gelenEvrakSeri == "")
            {
                txtEvrakSeri.Focus();
               
            }

            else if (gelenEvrakSeri != "" && gelenEvrakSira != "") 
            {
                // This branch sets the static document fields but does not reload the grid. Load
                // has already done that through txtEvrakSira_Leave.
                txtEvrakSeri.Text = gelenEvrakSeri;
                txtEvrakSira.Text = gelenEvrakSira;
                EtiketIslemleri.EVRAKSERI = txtEvrakSeri.Text;
                EtiketIslemleri.EVRAKSIRA = Int32.Parse(txtEvrakSira.Text);
                txtIsEmriNo.Focus();
            }
            else
            {
                // The sequence always comes from Islemler.evrakSiraString, so typing a series
                // replaces whatever was in the sequence box.
                txtEvrakSeri.Text = txtEvrakSeri.Text.ToUpper();
                txtEvrakSira.Text = Islemler.evrakSiraString(txtEvrakSeri.Text);
                EtiketIslemleri.EVRAKSERI = txtEvrakSeri.Text;
                EtiketIslemleri.EVRAKSIRA = Int32.Parse(txtEvrakSira.Text);
                txtIsEmriNo.Focus();

                // Shows every row of the document in insertion (ID) order. The sequence is passed
                // as a string parameter.
                raporla("SELECT * FROM ZZZ_MBTETIKETLERIMIZ WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA ORDER BY ID ASC", new SqlParameter("@EVRAKSERI", EtiketIslemleri.EVRAKSERI), new SqlParameter("@EVRAKSIRA", EtiketIslemleri.EVRAKSIRA.ToString()));
               
            }
        }

        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
             
        }

        /// <summary>
        /// F10 opens the stock lookup dialog for this box.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                // The search word is static on the lookup form, so it is cleared first to stop an
                // earlier search carrying over.
                WS.frmRehberStok.aranacakKelime = "";
                if (txtStokKodu.Text != "")
                {
                    // Wraps the typed text in asterisks, for example "AB12" becomes "*AB12*". The
                    // box keeps the wrapped text too.
                    txtStokKodu.Text = "*" + txtStokKodu.Text + "*";
                    WS.frmRehberStok.aranacakKelime = txtStokKodu.Text;
                }
                WS.frmRehberStok CustomerFrm = new WS.frmRehberStok(this, txtStokKodu);
                CustomerFrm.ShowDialog();
            }
        }

        /// <summary>
        /// Validates the entry fields in a fixed order and stops at the first failure, marking that
        /// control red. It then creates a parti/lot card if one is needed, fills every
        /// EtiketIslemleri static and saves. On success it reloads the grid and clears the inputs.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            // With tracking on, a parti code is required before anything else is checked.
            if (stokDetayTakip != "0")
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = Color.Red;
                    txtPartiKodu.Focus();
                    return;
                   
                }
                else
                {
                    txtPartiKodu.BackColor = Color.White;
                }
            }


            // With tracking on, the lot must be neither empty nor "0".
            if (stokDetayTakip != "0")
            {
                if (txtLotNo.Text == "")
                {
                    txtLotNo.BackColor = Color.Red;
                    txtLotNo.Focus();
                    return;

                }
                else
                {
                    if (txtLotNo.Text == "0")
                    {
                        txtLotNo.BackColor = Color.Red;
                        txtLotNo.Focus();
                        return;

                    }

                    txtLotNo.BackColor = Color.White;
                }


            }

            // The lot is normalised no matter what was typed: "0" when there is no parti and no
            // tracking, otherwise "1". For example a tracked stock with lot "5" passes the checks
            // above and is then saved with lot 1. This runs before the depot checks, so the box
            // changes even if the save stops later.
            if (txtPartiKodu.Text == "" && stokDetayTakip=="0")
            {
                txtLotNo.Text = "0";
            }

            else
            {
                txtLotNo.Text = "1";
            }

            // When the input depot is still the placeholder, nothing below runs. The whole save
            // sits in the else branch, so no return is needed.
            if (cmbGirisDepo.Text == "-1;SECINIZ")
            {
                cmbGirisDepo.BackColor = Color.Red;
                cmbGirisDepo.Focus();
            }
            else
            {
                cmbGirisDepo.BackColor = Color.White;


                // The target depot is only required while the transfer box is ticked. The designer
                // ticks it by default.
                if (chkDATKaydedilsinmi.Checked)
                {
                    if (cmbCikisDepo.Text == "-1;SECINIZ")
                    {
                        cmbCikisDepo.BackColor = Color.Red;
                        cmbCikisDepo.Focus();
                        return;
                    }
                    else
                    {
                        cmbCikisDepo.BackColor = Color.White;
                    }
                }



                // The ambalaj placeholder also blocks the save through the else structure, not
                // through a return.
                if (cmbAmbalajTipi.Items[cmbAmbalajTipi.SelectedIndex].ToString() == "SECINIZ")
                {
                    cmbAmbalajTipi.BackColor = Color.Red;
                    cmbAmbalajTipi.Focus();
                }
                else
                {
                    cmbAmbalajTipi.BackColor = Color.White;

                    // Because of the normalisation above, a tracked stock always reaches this
                    // check with lot "1", which is why the card is created with lot 1.
                    if (Islemler.partiLotKartiVarmi(txtPartiKodu.Text, txtLotNo.Text, txtStokKodu.Text) == false && stokDetayTakip != "0")
                    {
                        Islemler.partiLotKaydet(txtStokKodu.Text, txtPartiKodu.Text, 1);
                    }

                    // With the transfer box unticked the target combo may still hold the
                    // placeholder, and HEDEFDEPOKODU is then "-1".
                    string baslik = cmbGirisDepo.Text;
                    string[] words = baslik.Split(';');
                    string DEPOKODU = words[0];

                    string baslik2 = cmbCikisDepo.Text;
                    string[] words2 = baslik2.Split(';');
                    string HEDEFDEPOKODU = words2[0];


                    // Static fields keep their values between calls, including values left by
                    // satirKaydet, so each one used by the save is assigned here.
                    EtiketIslemleri.EVRAKSERI = txtEvrakSeri.Text;
                    EtiketIslemleri.EVRAKSIRA = Int32.Parse(txtEvrakSira.Text);
                    EtiketIslemleri.MUSTERIKODU = "";
                    EtiketIslemleri.UNVAN = lblStokYabanciIsim.Text;
                    EtiketIslemleri.STOKKODU = txtStokKodu.Text;
                    // Apostrophes in the names are turned into dots before they are stored.
                    EtiketIslemleri.STOKADI = lblStokAdi.Text.Replace("'", ".");
                    EtiketIslemleri.STOKYABANCIISMI = lblStokYabanciIsim.Text.Replace("'", ".");
                    EtiketIslemleri.STOKKISAISMI = lblStokKisaIsmi.Text.Replace("'", ".");
                    EtiketIslemleri.DEPOKODU = DEPOKODU;
                    EtiketIslemleri.ISEMRINO = txtIsEmriNo.Text;
                    EtiketIslemleri.MARKAKODU = txtMarkaKodu.Text;
                    EtiketIslemleri.KUTUMIKTARI = txtKutuMiktari.Text;
                    EtiketIslemleri.OZELKOD3 = "";
                    EtiketIslemleri.OZELKOD4 = "";
                    EtiketIslemleri.OZELKOD5 = "";
                    EtiketIslemleri.OZELKOD6 = "";
                    EtiketIslemleri.OZELKOD7 = "";
                    EtiketIslemleri.OZELKOD8 = "";
                    EtiketIslemleri.OZELKOD9 = "";
                    EtiketIslemleri.OZELKOD10 = "";
                    EtiketIslemleri.PARTIKODU = txtPartiKodu.Text;
                    EtiketIslemleri.LOTNO = Int32.Parse(txtLotNo.Text);
                    EtiketIslemleri.AMBALAJSEKLI = cmbAmbalajTipi.Text;
                    EtiketIslemleri.MIKTAR = float.Parse(txtMiktar.Text);

                    // The edit mode chosen by the Güncelle menu decides between insert and update.
                    // An update also needs the ID set.
                    if (secilenKayitID == "0")
                    {
                        EtiketIslemleri.YAPILANISLEMTIPI = EtiketIslemleri.ISLEMTIPI.KAYDET;
                    }
                    else
                    {
                        EtiketIslemleri.ID = Int32.Parse(secilenKayitID);
                        EtiketIslemleri.YAPILANISLEMTIPI = EtiketIslemleri.ISLEMTIPI.GUNCELLE;

                    }

                    // A saved or edited row is reset to unprinted with a count of zero, so Yazdır
                    // picks it up again.
                    EtiketIslemleri.YAZDIRILDIMI = 0;
                    EtiketIslemleri.YAZDIRMASAYISI = 0;
                    string AMBALAJTIPI = "";
                    AMBALAJTIPI = cmbAmbalajTipi.Text.Substring(0, 1);



                    // The stock code is quoted through sqlMetinDegeri because kolonOku receives a
                    // literal WHERE text.
                    string ALTERNATIFKOD = Islemler.kolonOku("sa_alternatifkod", "STOK_ALTERNATIFLERI", " WHERE sa_kod='" + sqlMetinDegeri(txtStokKodu.Text) + "'");
                    ALTERNATIFKOD = Islemler.degerBosIse(ALTERNATIFKOD, " ");

                    // Builds the single-barcode key as stock;parti;lot;box quantity;alternative
                    // code. For example stock A100, parti P7, lot 1, box 12 and alternative B200
                    // give "A100;P7;1;12;B200". The print step later substitutes this value into
                    // the template query.
                    string TEKBARKOD = txtStokKodu.Text + ";" + Islemler.degerBosIse(txtPartiKodu.Text, " ") + ";" + Islemler.degerBosIse(txtLotNo.Text, "0") + ";" + txtKutuMiktari.Text + ";" + ALTERNATIFKOD;

                    EtiketIslemleri.BARKOD = TEKBARKOD;
                    // These flags, the target depot, template and printer go to etiketKaydet along
                    // with the row. What they trigger happens inside that call.
                    EtiketIslemleri.DepolarArasiTransferKaydiYapilsin = chkDATKaydedilsinmi.Checked;
                    EtiketIslemleri.DepoGirisFisiTransferKaydiYapilsin = chkDepoGirisFisiKaydedilsinmi.Checked;
                    EtiketIslemleri.HEDEFDEPOKODU = HEDEFDEPOKODU;
                    EtiketIslemleri.ETIKETSABLONU = cmbEtiketTipi.Text;
                    EtiketIslemleri.YAZICIADI = cmbYazici.Text;

                    // The inputs are cleared only after a successful save. On failure they are
                    // kept so the user can correct them.
                    if (Islemler.etiketKaydet())
                    {
                        raporla("SELECT * FROM ZZZ_MBTETIKETLERIMIZ WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA ORDER BY ID ASC", new SqlParameter("@EVRAKSERI", EtiketIslemleri.EVRAKSERI), new SqlParameter("@EVRAKSIRA", EtiketIslemleri.EVRAKSIRA.ToString()));
                        temizle();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Giriş Bilgilerini kontrol ediniz!!!");
                        txtIsEmriNo.Focus();

                    }
                }
            }
        }

        /// <summary>
        /// Clears only the per-row inputs and returns to insert mode. The document number, depots,
        /// template and printer stay, so several rows can be entered in a row.
        /// </summary>
        private void temizle()
        {
            txtIsEmriNo.Text = "";
            txtStokKodu.Text = "";
            lblStokAdi.Text = "";
            lblStokYabanciIsim.Text = "";
            lblStokKisaIsmi.Text = "";
            txtMarkaKodu.Text = "";
            txtKutuMiktari.Text = "";
            lblStokYabanciIsim.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtMiktar.Text = "0";
            // Index 0 is SECINIZ, which forces a new packaging choice. The change also fires the
            // box-quantity lookup with the now empty stock code.
            cmbAmbalajTipi.SelectedIndex = 0;
            txtPartiKodu.BackColor = Color.White;
            tiklananID = "";
            // Going back to "0" means the next Kaydet inserts instead of updating the row last
            // loaded from the grid.
            secilenKayitID = "0";
            stokDetayTakip = "0";
            txtIsEmriNo.Focus();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, and treats null as
        /// empty. For example O'NEIL becomes O''NEIL.
        /// </summary>
        private static string sqlMetinDegeri(string deger)
        {
            return (deger ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Runs a parameterised query and binds its first table to the grid.
        /// </summary>
        private void raporla(string sqlSorguRapor, params SqlParameter[] parametreler)
        {
            DataSet ds_Rapor = new DataSet();

            ds_Rapor.Clear();
            gridControl1.Refresh();
            gridControl1.RefreshDataSource();
            // The grid is detached before the query runs, so on any failure the catch below leaves
            // it empty and no error is shown.
            gridControl1.DataSource = null;
            SqlConnection myConnection = new SqlConnection(WS.frmServerGiris.connString);
            try
            {
                myConnection.Open();
                SqlDataAdapter iadapter = new SqlDataAdapter(sqlSorguRapor, myConnection);
                // A CommandTimeout of 0 lets the query run with no time limit.
                iadapter.SelectCommand.CommandTimeout = 0;
                iadapter.SelectCommand.Parameters.AddRange(parametreler);
                iadapter.Fill(ds_Rapor);
                gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;


                // Detaching and then assigning the new table makes the grid rebind to the fresh
                // column set.
                gridControl1.DataSource = ds_Rapor.Tables[0];
                myConnection.Dispose();
                myConnection.Close();

            }
            catch
            {
                // Errors are swallowed here. Only the connection is closed.
                myConnection.Close();
            }


        }

        /// <summary>
        /// Checks that the sequence is a whole number. On failure it marks the box red, keeps focus
        /// and loads nothing. Otherwise it stores the document number and shows that document's
        /// rows. The arrow buttons and Yazdır call it to refresh the grid.
        /// </summary>
        private void txtEvrakSira_Leave(object sender, EventArgs e)
        {
            try
            {
                string numberText = txtEvrakSira.Text;

                if (numberText == "")
                {
                    txtEvrakSira.BackColor = Color.Red;
                    txtEvrakSira.Focus();
                    return;
                }
                else
                {
                    if (numberText != "")
                    {
                        // This parse only validates the text as a whole number for the Int32.Parse
                        // below.
                        int number = Int32.Parse(numberText);
                        txtEvrakSira.BackColor = Color.White;
                    }
                }
            }
            catch
            {

                txtEvrakSira.BackColor = Color.Red;
                txtEvrakSira.Focus();
                return;

            }

            // This is only reached after the parse above has succeeded, so this Parse cannot fail
            // on the same text.
            EtiketIslemleri.EVRAKSERI = txtEvrakSeri.Text;
            EtiketIslemleri.EVRAKSIRA = Int32.Parse(txtEvrakSira.Text);
            raporla("SELECT * FROM ZZZ_MBTETIKETLERIMIZ WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA ORDER BY ID ASC", new SqlParameter("@EVRAKSERI", EtiketIslemleri.EVRAKSERI), new SqlParameter("@EVRAKSIRA", EtiketIslemleri.EVRAKSIRA.ToString()));
          
        }
        /// <summary>
        /// Handles every grid cell change and saves the focused row as an update. All its values
        /// are read back from the grid cells, so the edited value and the rest of the row are
        /// written together.
        /// </summary>
        private void satirKaydet(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            int satirID;
            // A stock code change refreshes the stock name and tracking flag. An untracked stock
            // has its parti cleared and its lot set to 0.
            if (e.Column == gridColumnStokKodu)
            {
                satirID = gridView1.FocusedRowHandle;

                string secilenUrunKodu = (gridView1.GetRowCellValue(satirID, gridColumnStokKodu)).ToString();
                string stokIsmi = Islemler.kolonOku("sto_isim", "STOKLAR", " WHERE sto_kod='" + sqlMetinDegeri(secilenUrunKodu) + "'");
                gridView1.SetRowCellValue(e.RowHandle, gridColumnStokAdi, stokIsmi);

                // This also updates the form-level tracking flag, which the entry boxes above use
                // too.
                stokDetayTakip = Islemler.kolonOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + sqlMetinDegeri(secilenUrunKodu) + "'");
                if (stokDetayTakip == "0")
                {
                    gridView1.SetRowCellValue(e.RowHandle, gridColumnPartiKodu, "");
                    gridView1.SetRowCellValue(e.RowHandle, gridColumnLotNo, "0");
                }
                else
                {
                    string xPartiKodu = (gridView1.GetRowCellValue(satirID, gridColumnPartiKodu)).ToString();
                    gridView1.SetFocusedRowCellValue(gridColumnPartiKodu, xPartiKodu);

                }
            }


            // Any column except the hidden ID triggers a save, including values set by the branch
            // above.
            if (e.Column != gridColumnID)
            {

                satirID = gridView1.FocusedRowHandle;




                // The row ID comes from the ID column, which is part of the view but not visible.
                // It identifies the row to update.
                EtiketIslemleri.ID = Int32.Parse((gridView1.GetRowCellValue(satirID, gridColumnID)).ToString());
                EtiketIslemleri.EVRAKSERI = txtEvrakSeri.Text;
                EtiketIslemleri.EVRAKSIRA = Int32.Parse(txtEvrakSira.Text);
                EtiketIslemleri.MUSTERIKODU = "";
                EtiketIslemleri.UNVAN = (gridView1.GetRowCellValue(satirID, gridColumnYabanciIsmi)).ToString().Replace("'", ".");
                EtiketIslemleri.STOKKODU = (gridView1.GetRowCellValue(satirID, gridColumnStokKodu)).ToString();
                EtiketIslemleri.STOKADI = (gridView1.GetRowCellValue(satirID, gridColumnStokAdi)).ToString().Replace("'", ".");
                EtiketIslemleri.STOKYABANCIISMI = (gridView1.GetRowCellValue(satirID, gridColumnYabanciIsmi)).ToString().Replace("'", ".");
                EtiketIslemleri.STOKKISAISMI = (gridView1.GetRowCellValue(satirID, gridColumnStokKisaIsmi)).ToString().Replace("'", ".");
                EtiketIslemleri.DEPOKODU = (gridView1.GetRowCellValue(satirID, gridColumnDepoKodu)).ToString().Replace("'", ".");
                EtiketIslemleri.ISEMRINO = (gridView1.GetRowCellValue(satirID, gridColumnIsEmriNo)).ToString();
                EtiketIslemleri.MARKAKODU = (gridView1.GetRowCellValue(satirID, gridColumnOzelKod1)).ToString();
                EtiketIslemleri.KUTUMIKTARI = (gridView1.GetRowCellValue(satirID, gridColumnOzelKod2)).ToString();
                EtiketIslemleri.OZELKOD3 = (gridView1.GetRowCellValue(satirID, gridColumnOzelKod3)).ToString();
                EtiketIslemleri.OZELKOD4 = "";
                EtiketIslemleri.OZELKOD5 = "";
                EtiketIslemleri.OZELKOD6 = "";
                EtiketIslemleri.OZELKOD7 = "";
                EtiketIslemleri.OZELKOD8 = "";
                EtiketIslemleri.OZELKOD9 = "";
                EtiketIslemleri.OZELKOD10 = "";
                EtiketIslemleri.PARTIKODU = (gridView1.GetRowCellValue(satirID, gridColumnPartiKodu)).ToString();
                EtiketIslemleri.LOTNO = Int32.Parse((gridView1.GetRowCellValue(satirID, gridColumnLotNo)).ToString());
                EtiketIslemleri.AMBALAJSEKLI = (gridView1.GetRowCellValue(satirID, gridColumnAmbalajSekli)).ToString();
                EtiketIslemleri.MIKTAR = float.Parse((gridView1.GetRowCellValue(satirID, gridColumnMiktar)).ToString());
                EtiketIslemleri.YAPILANISLEMTIPI = EtiketIslemleri.ISLEMTIPI.GUNCELLE;
                // Unlike btnEkle, the printed flag, print count and pallet number are kept as they
                // are in the grid.
                EtiketIslemleri.YAZDIRILDIMI = Int32.Parse((gridView1.GetRowCellValue(satirID, gridColumnYazdirildimi)).ToString());
                EtiketIslemleri.YAZDIRMASAYISI = Int32.Parse((gridView1.GetRowCellValue(satirID, gridColumnYazdirmaSayisi)).ToString());
                EtiketIslemleri.PALETNO = Int32.Parse((gridView1.GetRowCellValue(satirID, gridColumnPALETNO)).ToString());

                string AMBALAJTIPI = "";
                // Takes the first letter of the packaging, or a space when it is empty. For
                // example ORIJINAL gives "O" and ALTERNATIF gives "A".
                AMBALAJTIPI = Islemler.degerBosIse(EtiketIslemleri.AMBALAJSEKLI, " ").Substring(0, 1);

                
                string ALTERNATIFKOD = Islemler.kolonOku("sa_alternatifkod", "STOK_ALTERNATIFLERI", " WHERE sa_kod='" + sqlMetinDegeri(EtiketIslemleri.STOKKODU) + "'");
                ALTERNATIFKOD = Islemler.degerBosIse(ALTERNATIFKOD, " ");


                // Original packaging drops the alternative code and leaves a single space in its
                // place.
                if (AMBALAJTIPI == "O")
                {
                    ALTERNATIFKOD = " ";
                }

                // This key has six fields, with the packaging letter placed before the alternative
                // code. For example "A100;P7;1;12;A;B200", or "A100;P7;1;12;O; " for ORIJINAL.
                string TEKBARKOD = EtiketIslemleri.STOKKODU + ";" + Islemler.degerBosIse(EtiketIslemleri.PARTIKODU, " ") + ";" + Islemler.degerBosIse(EtiketIslemleri.LOTNO.ToString(), " ") + ";" + EtiketIslemleri.KUTUMIKTARI + ";" + AMBALAJTIPI + ";" + ALTERNATIFKOD;

                EtiketIslemleri.BARKOD = TEKBARKOD;


                // The result is not checked and the grid is not reloaded, so the grid keeps
                // showing the edited values.
                Islemler.etiketKaydet();
            }


        }

        /// <summary>
        /// F10 opens the general lookup over the ISEMIRLERI table.
        /// </summary>
        private void txtIsEmriNo_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.F10)
              {
                  // The lookup form is configured through static fields, so these must be set
                  // before it is constructed.
                  WS.frmRehberGenel.kolon1 = "is_Kod";
                  WS.frmRehberGenel.kolon2 = "is_Ismi";
                  WS.frmRehberGenel.kolon3 = "";

                  WS.frmRehberGenel.tabloAdi = "ISEMIRLERI";

                  if (txtIsEmriNo.Text != "")
                  {
                      txtIsEmriNo.Text = "*" + txtIsEmriNo.Text + "*";
                      WS.frmRehberGenel.aranacakKelime = txtIsEmriNo.Text;
                  }
                  WS.frmRehberGenel CariFrm = new WS.frmRehberGenel(this, txtIsEmriNo, null);
                  CariFrm.ShowDialog();
                  txtPartiKodu.Focus();
              }
        }

        /// <summary>
        /// F10 searches parti codes, but only for the current stock. Without a stock code it sends
        /// focus to the stock box. An untracked stock opens nothing.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                if (txtStokKodu.Text == "")
                {
                    txtStokKodu.Focus();
                }
                else if (stokDetayTakip != "0")
                {
                        // The third column is the lot, and the lot box is passed to the dialog
                        // too.
                        WS.frmRehberGenel.kolon1 = "pl_partikodu";
                        WS.frmRehberGenel.kolon2 = "pl_stokkodu";
                        WS.frmRehberGenel.kolon3 = "pl_lotno";

                        WS.frmRehberGenel.tabloAdi = "PARTILOT,STOKLAR";
                        // An extra join condition added to the lookup query. It limits results to
                        // PARTILOT rows whose stock code matches the one typed.
                        WS.frmRehberGenel.sqlWhereEkJoin = " AND sto_kod=pl_stokkodu AND pl_stokkodu='" + sqlMetinDegeri(txtStokKodu.Text) + "'";

                        if (txtPartiKodu.Text != "")
                        {
                            txtPartiKodu.Text = "*" + txtPartiKodu.Text + "*";
                            WS.frmRehberGenel.aranacakKelime = txtPartiKodu.Text;
                        }
                        WS.frmRehberGenel CariFrm = new WS.frmRehberGenel(this, txtPartiKodu, txtLotNo);
                        CariFrm.ShowDialog();

                }



            }
        }

        /// <summary>
        /// Fills the stock name labels, brand code and tracking flag from STOKLAR, one kolonOku
        /// query per column, then sets the box quantity for the chosen packaging.
        /// </summary>
        private void txtStokKodu_Leave(object sender, EventArgs e)
        {
            lblStokAdi.Text = Islemler.kolonOku("sto_isim", "STOKLAR", " WHERE sto_kod='" + sqlMetinDegeri(txtStokKodu.Text) + "'");
            lblStokYabanciIsim.Text = Islemler.kolonOku("sto_yabanci_isim", "STOKLAR", " WHERE sto_kod='" + sqlMetinDegeri(txtStokKodu.Text) + "'");

            lblStokKisaIsmi.Text = Islemler.kolonOku("sto_kisa_ismi", "STOKLAR", " WHERE sto_kod='" + sqlMetinDegeri(txtStokKodu.Text) + "'");
            txtMarkaKodu.Text = Islemler.kolonOku("sto_marka_kodu", "STOKLAR", " WHERE sto_kod='" + sqlMetinDegeri(txtStokKodu.Text) + "'");
            // This flag decides how the parti and lot boxes and Kaydet behave until the next
            // lookup or clear.
            stokDetayTakip = Islemler.kolonOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + sqlMetinDegeri(txtStokKodu.Text) + "'");

            string KUTUMIKTARI = "";

            // ORIJINAL reads the sto_birim4_katsayi coefficient, and every other choice reads
            // sto_birim3_katsayi.
            if (cmbAmbalajTipi.Text == "ORIJINAL")
            {
                KUTUMIKTARI = Islemler.kolonOku("sto_birim4_katsayi", "STOKLAR", " WHERE sto_kod='" + sqlMetinDegeri(txtStokKodu.Text) + "'");
            }
            else
            {

                KUTUMIKTARI = Islemler.kolonOku("sto_birim3_katsayi", "STOKLAR", " WHERE sto_kod='" + sqlMetinDegeri(txtStokKodu.Text) + "'");
            }

            // An empty result is treated as zero, so float.Parse does not fail on it.
            if (KUTUMIKTARI == "")
            {
                KUTUMIKTARI = "0";
            }

            float f = float.Parse(KUTUMIKTARI);


            // Negative coefficients are shown as positive. For example "-12" is shown as 12.
            // Non-negative text is kept exactly as read.
            if (f < 0)
            {
                KUTUMIKTARI = (-1 * f).ToString();
            }

            txtKutuMiktari.Text = KUTUMIKTARI.ToString();
        }

        private void txtMusteriKodu_Leave(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Enforces the tracking rules when leaving the parti box. Untracked stock gets an empty
        /// parti and lot 0. Tracked stock ("1" or "2") must have a parti, and focus is held here
        /// until it does.
        /// </summary>
        private void txtPartiKodu_Leave(object sender, EventArgs e)
        {
            // Any other flag value passes through unchanged and creates no card.
            if (stokDetayTakip == "0")
            {
                txtPartiKodu.Text = "";
                txtLotNo.Text = "0";
            }
            else if (stokDetayTakip == "1" && txtPartiKodu.Text == "")
            {
                txtPartiKodu.BackColor = Color.Red;
                txtPartiKodu.Focus();
                return;
            }
            else if (stokDetayTakip == "2" && txtPartiKodu.Text == "")
            {
                txtPartiKodu.BackColor = Color.Red;
                txtPartiKodu.Focus();
                return;
            }
            else if (stokDetayTakip == "1" || stokDetayTakip == "2")
            {
                txtPartiKodu.BackColor = Color.White;
            }

            // Creates the parti/lot card if it is missing, so the later save refers to an existing
            // card.
            if (Islemler.partiLotKartiVarmi(txtPartiKodu.Text, txtLotNo.Text, txtStokKodu.Text) == false && (stokDetayTakip == "1" || stokDetayTakip == "2"))
            {

                int LOTNO = Int32.Parse(txtLotNo.Text);
                // Lot 0 is stored as lot 1. For example parti P7 with lot "0" creates card P7 with
                // lot 1.
                if (LOTNO == 0) LOTNO = 1;
                Islemler.partiLotKaydet(txtStokKodu.Text, txtPartiKodu.Text, LOTNO);

            }
        }

        /// <summary>
        /// Resets the lot for untracked stock, and creates a card for tracked stock when needed.
        /// </summary>
        private void txtLotNo_Leave(object sender, EventArgs e)
        {
            if (stokDetayTakip == "0")
            {
                txtLotNo.Text = "0";
            }

          

            // The existence check always uses lot "1", while the card is created with the typed
            // lot. For example lot 3 with an existing P7/1 card creates nothing.
            if (txtPartiKodu.Text != "" && Islemler.partiLotKartiVarmi(txtPartiKodu.Text, "1", txtStokKodu.Text) == false && (stokDetayTakip == "1" || stokDetayTakip == "2"))
            {

                int LOTNO = Int32.Parse(txtLotNo.Text);
                if (LOTNO == 0) LOTNO = 1;
                Islemler.partiLotKaydet(txtStokKodu.Text, txtPartiKodu.Text, LOTNO);

            }
        }

        /// <summary>
        /// Clearing the statics makes the next opening of the form start a new document instead of
        /// reopening this one.
        /// </summary>
        private void frmEtiketBasimEvragi_FormClosed(object sender, FormClosedEventArgs e)
        {
            gelenEvrakSira = gelenEvrakSeri = "";
        }

        /// <summary>
        /// Deletes the clicked row after confirmation, then resets the inputs and runs Load again.
        /// </summary>
        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tiklananID != "")
            {



                // Cancel is the default button, so pressing Enter in the dialog does not delete.
                if (System.Windows.Forms.MessageBox.Show("Silmek istediğinizden eminmisiniz?", "Uyarı", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2).ToString() == "OK")
                {

                    // The ID comes from the grid's ID cell and is put into the statement text
                    // directly.
                    Islemler.sqlCalistir("DELETE FROM ZZZ_MBTETIKETLERIMIZ WHERE ID=" + tiklananID, false);
                    tiklananID = "";
                    temizle();
                    // Load rebuilds the document number the same way as on opening. It also
                    // refills the depot and template combos and reselects their defaults.
                    frmEtiketBasimEvragi_Load(sender, e);
                }
            }
        }

        /// <summary>
        /// Only records which row was clicked. Delete and Güncelle read this later.
        /// </summary>
        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            int satirID;


            satirID = gridView1.FocusedRowHandle;
            tiklananID = (gridView1.GetRowCellValue(satirID, gridColumnID)).ToString();

        }

        /// <summary>
        /// Looks up the job order's main product through the scalar function fn_IsemriAnaUrun and
        /// puts it in the stock box. This replaces any stock typed earlier.
        /// </summary>
        private void txtIsEmriNo_Leave(object sender, EventArgs e)
        {
            string anaUrun = Islemler.kolonOkuAsSonuc("dbo.fn_IsemriAnaUrun(is_Kod)", "ISEMIRLERI", "WHERE is_Kod='"+sqlMetinDegeri(txtIsEmriNo.Text)+"'");
            txtStokKodu.Text = anaUrun;

            // Runs the stock handler directly so the labels, tracking flag and box quantity follow
            // the new stock at once.
            txtStokKodu_Leave(sender, e);
        }

        private void önİzlemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tiklananID != "")
            {
            }
        }

        /// <summary>
        /// Recomputes the box quantity with the same rule as txtStokKodu_Leave. It also runs when
        /// code changes the selection, for example in Load and temizle.
        /// </summary>
        private void cmbAmbalajTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            string KUTUMIKTARI = "";

            if (cmbAmbalajTipi.Text == "ORIJINAL")
            {
                KUTUMIKTARI = Islemler.kolonOku("sto_birim4_katsayi", "STOKLAR", " WHERE sto_kod='" + sqlMetinDegeri(txtStokKodu.Text) + "'");
            }
            else
            {

                KUTUMIKTARI = Islemler.kolonOku("sto_birim3_katsayi", "STOKLAR", " WHERE sto_kod='" + sqlMetinDegeri(txtStokKodu.Text) + "'");
            }

            if (KUTUMIKTARI == "")
            {
                KUTUMIKTARI = "0";
            }

            float f = float.Parse(KUTUMIKTARI);


            if (f < 0)
            {
                KUTUMIKTARI = (-1 * f).ToString();
            }

            txtKutuMiktari.Text = KUTUMIKTARI.ToString();
        }

        /// <summary>
        /// Loads the clicked row into the entry boxes and switches Kaydet into update mode for that
        /// ID. Depots, template and printer are not restored.
        /// </summary>
        private void güncelleToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (tiklananID != "")
            {
                // Setting this first means a later Kaydet updates this row, even if the read below
                // fails.
                secilenKayitID = tiklananID;


                string sqlSorgu;

                sqlSorgu = "SELECT * FROM ZZZ_MBTETIKETLERIMIZ WHERE ID=@ID";
                SqlConnection myConnection2 = new SqlConnection(WS.frmServerGiris.connString);
                try
                {


                    myConnection2.Open();

                    SqlCommand myCommand = new SqlCommand(sqlSorgu, myConnection2);
                    myCommand.Parameters.AddWithValue("@ID", secilenKayitID);
                    SqlDataReader dr = myCommand.ExecuteReader();


                    if (dr.Read())
                    {

                        txtIsEmriNo.Text = dr["ISEMRINO"].ToString();
                        txtStokKodu.Text = dr["STOKKODU"].ToString();
                        txtPartiKodu.Text = dr["PARTIKODU"].ToString();
                        txtMarkaKodu.Text = dr["MARKAKODU"].ToString();
                        txtMiktar.Text = dr["MIKTAR"].ToString();
                        // For a DropDownList, setting Text selects the matching item, and that
                        // fires the box-quantity lookup for the stock set above.
                        cmbAmbalajTipi.Text = dr["AMBALAJSEKLI"].ToString();
                        txtLotNo.Text = dr["LOTNO"].ToString();
                        lblStokAdi.Text = dr["STOKADI"].ToString();
                        lblStokYabanciIsim.Text = dr["STOKYABANCIISMI"].ToString();
                        lblStokKisaIsmi.Text = dr["STOKKISAISMI"].ToString();
                        // The stored box quantity is written after the packaging change, so it
                        // replaces the value the lookup just computed.
                        txtKutuMiktari.Text = dr["KUTUMIKTARI"].ToString();
                        // The tracking flag is refreshed from the stock so the parti and lot rules
                        // match the loaded row.
                        stokDetayTakip = Islemler.kolonOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + sqlMetinDegeri(txtStokKodu.Text) + "'");
                    }
                    dr.Close();
                    myConnection2.Close();
                }
                catch
                {
                    // Read errors are swallowed. The boxes may be partly filled while update mode
                    // stays on.
                    myConnection2.Close();
                }
            }
        }

        private void btnTemizle_Click(object sender, EventArgs e)
        {
            temizle();
        }

        /// <summary>
        /// Prints every unprinted row of the current document in ID order with the chosen template
        /// and printer, then reloads the grid to show the new print flags.
        /// </summary>
        private void btnYazdir_Click(object sender, EventArgs e)
        {
            // The button is disabled while the rows are printed, to block a second click.
            btnYazdir.Enabled = false;
            SqlConnection myConnection = new SqlConnection(WS.frmServerGiris.connString);

            myConnection.Open();

            String sqlSorgu;
            // Only rows with YAZDIRILDIMI=0 are read, so rows already printed are skipped until a
            // save resets them.
            sqlSorgu = "Select * FROM ZZZ_MBTETIKETLERIMIZ WHERE EVRAKSERI=@EVRAKSERI and EVRAKSIRA=@EVRAKSIRA AND YAZDIRILDIMI=0 ORDER BY ID ASC";
            SqlDataReader dr;

            SqlCommand myCommand = new SqlCommand(sqlSorgu, myConnection);
            myCommand.Parameters.AddWithValue("@EVRAKSERI", txtEvrakSeri.Text);
            myCommand.Parameters.AddWithValue("@EVRAKSIRA", txtEvrakSira.Text);

            dr = myCommand.ExecuteReader();
            while (dr.Read())
            {
                // Each row is printed while this reader is still open. The print routine opens its
                // own connections for its queries and updates.
                BarkodEtiketYazSablonlardan(cmbEtiketTipi.Text, dr["BARKODTEK"].ToString(), cmbYazici.Text,dr["ID"].ToString());
            }
            dr.Close();

            myConnection.Close();

            // Reloads the grid through the sequence handler, so the new print flags and counts
            // appear.
            txtEvrakSira_Leave(sender, e);
            btnYazdir.Enabled = true;
        }
        /// <summary>
        /// Prints one label row through a stored report template. The template row is found by name
        /// plus ".repx". Its query gets the row's barcode and feeds the report. After printing, the
        /// row is marked printed and its count goes up by one.
        /// </summary>
        private void BarkodEtiketYazSablonlardan(string SablonAdi,string BARKODTEK, string YAZICIADI,string ID)
        {
            string DosyaAdi = "";
            DosyaAdi = clsGuncelle.kayitliSablonDosyaYolu(SablonAdi + ".repx");            
            // Nothing is printed when clsGuncelle returns no query sentence for the template.
            string SQLCUMLE = clsGuncelle.kayitliSablonSorguCumlesiVarmi(SablonAdi + ".repx");

            if (SQLCUMLE != "")
            {
                SqlConnection myConnection = new SqlConnection(WS.frmServerGiris.connString);
                myConnection.Open();
                // Reads the template's file path and query from MBTEVRAKSABLONLAR. SET DATEFORMAT
                // ymd runs in the same batch as the SELECT.
                String sqlSorgu = "SET DATEFORMAT ymd SELECT * FROM MBTEVRAKSABLONLAR WHERE DOSYAADI=@DOSYAADI";
                SqlCommand Command = new SqlCommand(sqlSorgu, myConnection);
                Command.Parameters.AddWithValue("@DOSYAADI", SablonAdi + ".repx");
                SqlDataReader myReader = Command.ExecuteReader();
                               
                if (myReader.Read())
                {
                    // If the layout file does not exist, nothing is printed and the row stays
                    // unprinted, with no message shown.
                    if (File.Exists(myReader["DOSYAYOLU"].ToString()))
                    {
                        // Create the report.
                        Default report = new Default();
                        report.DisplayName = myReader["DOSYAADI"].ToString();
                        report.Name = myReader["DOSYAADI"].ToString();

                        // Load XML Design report.
                        report.LoadLayout(myReader["DOSYAYOLU"].ToString());

                        // The template query holds the placeholder #BARKODTEKNUMBER#, which is
                        // replaced by the barcode with its quotes doubled, so the query returns
                        // the data for this label.
                        string sqlcumle = myReader["SORGUCUMLESI"].ToString().Replace("#BARKODTEKNUMBER#", BARKODTEK.Replace("'", "''"));

                        // Assign datasource data to report designer
                        report.DataSource = DataSetDondur(sqlcumle);

                        // Print report without showing the print dialog.
                        report.Print(YAZICIADI);
                        // The row is marked only after Print returns, so a failed print leaves it
                        // unprinted.
                        EtiketIslemleri.SQLCalistir("UPDATE ZZZ_MBTETIKETLERIMIZ SET YAZDIRILDIMI=1,YAZDIRMASAYISI=YAZDIRMASAYISI+1 WHERE ID=" + ID,0);



                    }
                }
                myReader.Close();
                myConnection.Close();
            }

            
        }

        /// <summary>
        /// Runs a query into a table named "Dt". On any error it returns a DataSet with no tables
        /// instead of throwing.
        /// </summary>
        public DataSet DataSetDondur(string sql)
        {
            SqlConnection myConnection = new SqlConnection(WS.frmServerGiris.connString);
            DataSet DS = new DataSet();
            try
            {
                myConnection.Open();
                SqlDataAdapter iadapter = new SqlDataAdapter(sql, myConnection);
                iadapter.Fill(DS, "Dt");
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
            return DS;
        }

        /// <summary>
        /// Sends label rows to a printer without the report engine. Each row's fields are filled
        /// into a text template and written to a .PRN file, and a batch file copies that file to
        /// the printer. MIKTAR sets the number of runs and print-count updates, capped at 1000.
        /// </summary>
        private void BarkodEtiketYaz(string evrakSeri,string evrakSira,string ID,string secilenYazici)
        {
            SqlConnection myConnection = new SqlConnection(WS.frmServerGiris.connString);
            try
            {

                // Day, month and year without zero padding, used as the .PRN file name.
                string TARIH = (DateTime.Now.Day) + "." + (DateTime.Now.Month) + "." + (DateTime.Now.Year);


                long BasimNumarasi = 0;
                string userids = "0";

                myConnection.Open();

                String sqlSorgu;
                sqlSorgu = "Select * FROM ZZZ_MBTETIKETLERIMIZ WHERE EVRAKSERI=@EVRAKSERI and EVRAKSIRA=@EVRAKSIRA AND YAZDIRILDIMI=0 and ID=@ID";
                SqlDataReader dr;

                SqlCommand myCommand = new SqlCommand(sqlSorgu, myConnection);
                myCommand.Parameters.AddWithValue("@EVRAKSERI", evrakSeri);
                myCommand.Parameters.AddWithValue("@EVRAKSIRA", evrakSira);
                myCommand.Parameters.AddWithValue("@ID", ID);

                dr = myCommand.ExecuteReader();


                string strPath;
                string strPath2;

                strPath = @"C:\MikroDepo\";

                while (dr.Read())
                {
                    userids = dr["USERID"].ToString().Trim();
                    strPath2 = strPath + "\\barkod.bat";



                    // The user's terminal printer is the default. A non-empty selected printer
                    // replaces it, and a row with neither is skipped.
                    string YAZICIADI = Islemler.terminalYazicisiNe(userids);

                    if (secilenYazici != "")
                    {
                        YAZICIADI = secilenYazici;
                    }


                    if (YAZICIADI != "")
                    {

                        string SABLON;

                        BasimNumarasi = 0;




                        // Output goes into one folder per user and per day, created if it is
                        // missing.
                        if (Directory.Exists(strPath + "" + userids + "\\" + System.DateTime.Today.Day + "_" + System.DateTime.Today.Month + "_" + System.DateTime.Today.Year) == false)
                        {
                            Directory.CreateDirectory(strPath + "" + userids + "\\" + System.DateTime.Today.Day + "_" + System.DateTime.Today.Month + "_" + System.DateTime.Today.Year);
                        }


                        string PRNDOSYAADI = strPath + "" + userids + "\\" + System.DateTime.Today.Day + "_" + System.DateTime.Today.Month + "_" + System.DateTime.Today.Year + "\\" + TARIH + ".PRN";

                        // If today's file already exists, hour, minute and second are added to the
                        // name so the earlier file is not overwritten.
                        if (File.Exists(PRNDOSYAADI))
                        {
                            TARIH = (DateTime.Now.Day) + "." + (DateTime.Now.Month) + "." + (DateTime.Now.Year) + "." + (DateTime.Now.Hour) + "." + (DateTime.Now.Minute) + "." + (DateTime.Now.Second);
                        }

                        PRNDOSYAADI = strPath + "" + userids + "\\" + System.DateTime.Today.Day + "_" + System.DateTime.Today.Month + "_" + System.DateTime.Today.Year + "\\" + TARIH + ".PRN";






                        TextWriter tw = new StreamWriter(PRNDOSYAADI);


                        SqlConnection myConnection2 = new SqlConnection(WS.frmServerGiris.connString);
                        myConnection2.Open();

                        String sqlSorgu2;
                        sqlSorgu2 = "Select * FROM ZZZ_MBTETIKETLERIMIZ WHERE EVRAKSERI=@EVRAKSERI and EVRAKSIRA=@EVRAKSIRA AND YAZDIRILDIMI=0 and ID=@ID ORDER BY ID ASC";

                        SqlCommand myCommand2 = new SqlCommand(sqlSorgu2, myConnection2);
                        myCommand2.Parameters.AddWithValue("@EVRAKSERI", evrakSeri);
                        myCommand2.Parameters.AddWithValue("@EVRAKSIRA", evrakSira);
                        myCommand2.Parameters.AddWithValue("@ID", ID);
                        SqlDataReader dr2 = myCommand2.ExecuteReader();

                        string DEPOKODU;
                        while (dr2.Read())
                        {
                            DEPOKODU = dr2["DEPOKODU"].ToString();

                            // The template file name comes from the user's terminal settings and
                            // is read from the base folder.
                            string ETIKETSABLON = Islemler.terminalEtiketSablonNe(userids, "SABLONDOSYASICODE39");


                            SABLON = ETIKETSABLON;



                            int barcodeLen = 0;



                            barcodeLen = dr2["BARKODTEK"].ToString().Length;


                            string DosyaAdi = strPath + "\\" + SABLON;
                            StreamReader sr = new StreamReader(DosyaAdi);

                            String line;

                            // The number of runs comes from MIKTAR, capped at 1000. For example
                            // 2500 gives 1000. A non-integer MIKTAR makes long.Parse throw.
                            BasimNumarasi = long.Parse(dr2["MIKTAR"].ToString());
                            if (BasimNumarasi > 1000)
                            {
                                BasimNumarasi = 1000;
                            }


                            // Every template line is copied to the output, with the @ placeholders
                            // replaced by this row's values.
                            while ((line = sr.ReadLine()) != null)
                            {
                                string BARKOD = dr2["BARKODTEK"].ToString();


                                string AMBALAJSEKLI = dr2["AMBALAJSEKLI"].ToString();


                                string STOKYABANCIISIM = dr2["STOKYABANCIISMI"].ToString();
                                string STOKYABANCIISIM1 = "";
                                string STOKYABANCIISIM2 = "";
                                // The first four words go to part 1 and the rest to part 2, each
                                // with a leading space. Part 1 is then replaced by the whole name.
                                // For example "RED BOX LARGE SIZE TYPE B" gives the full name and
                                // " TYPE B".
                                string[] kelimeti = STOKYABANCIISIM.Split(' ');
                                int say = kelimeti.Length;
                                int i;
                                for (i = 0; i < say; i++)
                                {
                                    if (i < 4)
                                    {
                                        STOKYABANCIISIM1 = STOKYABANCIISIM1 + " " + kelimeti[i];
                                    }
                                    else
                                    {
                                        STOKYABANCIISIM2 = STOKYABANCIISIM2 + " " + kelimeti[i];
                                    }
                                }
                                STOKYABANCIISIM1 = STOKYABANCIISIM;
                                string STOKOZELKOD1 = dr2["MARKAKODU"].ToString();


                                string STOKADI = dr2["STOKADI"].ToString();

                                string STOKKODU = dr2["STOKKODU"].ToString();
                                string KUTUMIKTAR1 = dr2["KUTUMIKTARI"].ToString();

                                string BIRIMKODU1 = Islemler.kolonOku("sto_birim1_ad", "STOKLAR", " WHERE sto_kod='" + sqlMetinDegeri(STOKKODU) + "'");


                                string PARTIKODU = dr2["PARTIKODU"].ToString();



                                string STOKKISAISMI = dr2["STOKKISAISMI"].ToString();


                                string STOKKISAISMI1 = "";

                                // A short name starting with "P" loses every P it contains, not
                                // only the first. For example "PUMP" becomes "UM".
                                if (STOKKISAISMI != "")
                                {
                                    if (STOKKISAISMI.Substring(0, 1) == "P")
                                    {
                                        STOKKISAISMI1 = STOKKISAISMI.Replace("P", "");
                                    }
                                    else
                                    {
                                        STOKKISAISMI1 = STOKKISAISMI;
                                    }
                                }

                                string STOKKISAISMI2 = STOKKISAISMI;


                                string KUTUMIKTAR2 = KUTUMIKTAR1;
                                string BIRIMKODU2 = BIRIMKODU1;


                                // Original packaging moves the box quantity and unit into the
                                // second placeholder pair and empties the first. Other packaging
                                // fills only the first pair.
                                if (AMBALAJSEKLI == "ORIJINAL")
                                {
                                    KUTUMIKTAR2 = KUTUMIKTAR1;
                                    BIRIMKODU2 = BIRIMKODU1;
                                    KUTUMIKTAR1 = "";
                                    BIRIMKODU1 = "";
                                }
                                else
                                {
                                    KUTUMIKTAR2 = "";
                                    BIRIMKODU2 = "";
                                }


                                line = line.Replace("@BARKOD", BARKOD);
                                line = line.Replace("@STOKYABANCIISIM1", STOKYABANCIISIM1);
                                line = line.Replace("@STOKYABANCIISIM2", STOKYABANCIISIM2);

                                line = line.Replace("@MARKAKODU", STOKOZELKOD1);
                                line = line.Replace("@ALBA", "ORNEK FIRMA LTD. STI.");
                                line = line.Replace("@KUTUMIKTAR1", KUTUMIKTAR1);
                                line = line.Replace("@BIRIMKODU1", BIRIMKODU1);
                                line = line.Replace("@STOKADI", STOKADI);
                                line = line.Replace("@STOKKODU", STOKKODU);
                                line = line.Replace("@PARTIKODU", PARTIKODU);
                                line = line.Replace("@STOKKISAISMI1", STOKKISAISMI1);
                                
                                line = line.Replace("@STOKKISAISMI2", STOKKISAISMI2);
                                line = line.Replace("@KUTUMIKTAR2", KUTUMIKTAR2);
                                line = line.Replace("@BIRIMKODU2", BIRIMKODU2);

                                // Turkish letters are turned into ASCII and asterisks into spaces
                                // in the text written to the printer file.
                                line = line.Replace("İ", "I");
                                line = line.Replace("ş", "s");
                                line = line.Replace("ı", "i");
                                line = line.Replace("Ş", "S");
                                line = line.Replace("Ü", "U");
                                line = line.Replace("ü", "u");
                                line = line.Replace("Ü", "U");
                                line = line.Replace("ç", "c");
                                line = line.Replace("Ğ", "G");
                                line = line.Replace("ğ", "g");
                                line = line.Replace("Ç", "C");
                                line = line.Replace("Ö", "O");
                                line = line.Replace("ö", "o");
                                line = line.Replace("*", " ");

                                // dosyaya yaz

                                tw.WriteLine(line);
                            }

                            sr.Close();
                            sr = null;
                        }
                        dr2.Close();
                        myConnection2.Close();


                        tw.Close();
                        tw = null;


                        // The batch file is rewritten for each row with a COPY /b command that
                        // copies the .PRN file to the printer.
                        if (File.Exists(strPath2))
                        {
                            File.Delete(strPath2);
                            TextWriter tw3 = new StreamWriter(strPath2);
                            tw3.WriteLine("COPY /b " + PRNDOSYAADI + " \"" + YAZICIADI + "\"");
                            tw3.Close();
                            tw3 = null;

                        }
                        else
                        {

                            TextWriter tw3 = new StreamWriter(strPath2);
                            tw3.WriteLine("COPY /b \"" + PRNDOSYAADI + "\" \"" + YAZICIADI + "\"");

                            tw3.Close();
                            tw3 = null;
                        }

                       
                          // PRN DOSYAMIZ OLUŞTU


                        string TERMINALMODLARI = Islemler.terminalYazicisiModNe(userids, "BARKODDOSMODE");

                        // Only DOS mode starts the batch file, once per run, waiting two seconds
                        // after each start and adding one to the print count each time. In any
                        // other mode the loop only waits and updates the counts.
                        if (TERMINALMODLARI == "DOS")
                        {

                            for (int i = 0; i < BasimNumarasi; i++)
                            {

                                Process p = new Process();
                                p.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
                                p.EnableRaisingEvents = true;
                                p.StartInfo.FileName = strPath2;
                                p.Start();
                                p = null;
                                System.Threading.Thread.Sleep(2000);


                                SqlConnection myUpdateConnection = new SqlConnection(WS.frmServerGiris.connString);
                                myUpdateConnection.Open();
                                SqlCommand myUpdateCommand = new SqlCommand("UPDATE ZZZ_MBTETIKETLERIMIZ SET YAZDIRILDIMI=1,YAZDIRMASAYISI=YAZDIRMASAYISI+1 WHERE ID=@ID", myUpdateConnection);
                                myUpdateCommand.Parameters.AddWithValue("@ID", ID);
                                myUpdateCommand.ExecuteNonQuery();
                                myUpdateConnection.Close();



                            }

                        }
                        else
                        {
                            for (int i = 0; i < BasimNumarasi; i++)
                            {
                                System.Threading.Thread.Sleep(2000);

                                SqlConnection myUpdateConnection = new SqlConnection(WS.frmServerGiris.connString);
                                myUpdateConnection.Open();
                                SqlCommand myUpdateCommand = new SqlCommand("UPDATE ZZZ_MBTETIKETLERIMIZ SET YAZDIRILDIMI=1,YAZDIRMASAYISI=YAZDIRMASAYISI+1 WHERE ID=@ID", myUpdateConnection);
                                myUpdateCommand.Parameters.AddWithValue("@ID", ID);
                                myUpdateCommand.ExecuteNonQuery();
                                myUpdateConnection.Close();
                            }
                        }
                    }



                }
                dr.Close();


                myConnection.Close();




            }
            catch (SqlException)
            {
                // Only SqlException is caught, so file errors reach the caller.
                if (myConnection.State.ToString() == "Open") myConnection.Close();
            }
        }

        /// <summary>
        /// Marks the quantity red and keeps focus when it is empty or not a number in the current
        /// culture.
        /// </summary>
        private void txtMiktar_Leave(object sender, EventArgs e)
        {
            try
            {
                string numberText = txtMiktar.Text;

                if (numberText == "")
                {
                    txtMiktar.BackColor = Color.Red;
                    txtMiktar.Focus();
                    return;
                }

                else
                {
                    if (numberText != "")
                    {
                        float number = float.Parse(numberText);
                        txtMiktar.BackColor = Color.White;
                    }
                }
            }
            catch
            {

                txtMiktar.BackColor = Color.Red;
                txtMiktar.Focus();

            }
        }

        /// <summary>
        /// Applies the same empty or non-numeric check to the box quantity.
        /// </summary>
        private void txtKutuMiktari_Leave(object sender, EventArgs e)
        {
            try
            {
                string numberText = txtKutuMiktari.Text;

                if (numberText == "")
                {
                    txtKutuMiktari.BackColor = Color.Red;
                    txtKutuMiktari.Focus();
                    return;
                }

                else
                {
                    if (numberText != "")
                    {
                        float number = float.Parse(numberText);
                        txtKutuMiktari.BackColor = Color.White;
                    }
                }
            }
            catch
            {

                txtKutuMiktari.BackColor = Color.Red;
                txtKutuMiktari.Focus();

            }
        }

        /// <summary>
        /// Blocks leaving the packaging combo on SECINIZ. A valid choice does not reset the colour
        /// here. btnEkle does that.
        /// </summary>
        private void cmbAmbalajTipi_Leave(object sender, EventArgs e)
        {
            if (cmbAmbalajTipi.Items[cmbAmbalajTipi.SelectedIndex].ToString() == "SECINIZ")
            {
                cmbAmbalajTipi.BackColor = Color.Red;
                cmbAmbalajTipi.Focus();
            }
        }

        /// <summary>
        /// Moves to the previous document sequence and reloads the grid. The series is not changed.
        /// </summary>
        private void btnGeri_Click(object sender, EventArgs e)
        {


            try
            {
                string numberText = txtEvrakSira.Text;

                if (numberText == "")
                {
                    txtEvrakSira.BackColor = Color.Red;
                    txtEvrakSira.Focus();
                    return;
                }
                else
                {
                    if (numberText != "")
                    {
                        float number = float.Parse(numberText);
                        txtEvrakSira.BackColor = Color.White;
                    }
                }
            }
            catch
            {
                txtEvrakSira.BackColor = Color.Red;
                txtEvrakSira.Focus();
                return;
            }

            int EVRAKSIRA = Int32.Parse(txtEvrakSira.Text);


            // The sequence never goes below zero. For example 5 becomes 4, and 0 stays 0.
            if (EVRAKSIRA > 0)
            {
                txtEvrakSira.Text = (EVRAKSIRA - 1).ToString();
            }


            txtEvrakSira_Leave(sender, e);
        
        }

        /// <summary>
        /// Moves to the next document sequence and reloads the grid.
        /// </summary>
        private void btnIleri_Click(object sender, EventArgs e)
        {

            try
            {
                string numberText = txtEvrakSira.Text;

                if (numberText == "")
                {
                    txtEvrakSira.BackColor = Color.Red;
                    txtEvrakSira.Focus();
                    return;
                }
                else
                {
                    if (numberText != "")
                    {
                        float number = float.Parse(numberText);
                        txtEvrakSira.BackColor = Color.White;
                    }
                }
            }
            catch
            {
                txtEvrakSira.BackColor = Color.Red;
                txtEvrakSira.Focus();
                return;
            }

            int EVRAKSIRA = Int32.Parse(txtEvrakSira.Text);


            // Negative values are left as they are. For example 4 becomes 5, and -1 stays -1.
            if (EVRAKSIRA >= 0)
            {
                txtEvrakSira.Text = (EVRAKSIRA + 1).ToString();
            }


            txtEvrakSira_Leave(sender, e);
        
        }

        /// <summary>
        /// When ticked, the parti code is filled with today's date as a two-digit day, a two-digit
        /// month and a four-digit year, with no separators. When unticked, the parti code is
        /// cleared.
        /// </summary>
        private void chkPartiFormati_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPartiFormati.Checked)
                txtPartiKodu.Text = string.Format("{0:ddMMyyyy}", DateTime.Today);
            else
                txtPartiKodu.Text = "";
        }

       
    }






}
