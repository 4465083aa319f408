/*
 * A terminal form for picking a work order to ship to production. Load checks the service
 * connection and fills the production and source warehouse combos. The search button lists pending
 * work orders for the production warehouse, and selecting one stores its code in secilenIsEmriNo.
 * The detail button lists that order's plan lines still to be shipped from the source warehouse
 * and switches to the second tab. Continue compares warehouse numbers and hands its values to the
 * transfer form through that form's static fields. islemYapilanDepoNoUretim is written both by the
 * combo handler and by every detail row, so the last step it ran decides what Continue compares.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalKontrolluUretimBaslangic : Form
    {
        public frmTerminalKontrolluUretimBaslangic()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// One service proxy shared by every call in the form. Its Url is set in Load only after
        /// the connection test passes, so a call made before that would go to the proxy's default
        /// address.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Production warehouse number. cmbDepo_SelectedIndexChanged sets it, each row loaded in
        /// EvrakDetayYukle overwrites it, and btnSecveDevamEt compares against it.
        /// </summary>
        public int islemYapilanDepoNoUretim = 0;
        /// <summary>
        /// Source warehouse number parsed from cmbGonderecekDepo. It is sent to the transfer form
        /// as the source.
        /// </summary>
        public int islemYapilanDepoNoUretimeGonderecekKaynakDepo = 0;
        /// <summary>
        /// True exactly when the service returns a non-empty warehouse type for the source
        /// warehouse; fifoTipi then holds that string.
        /// </summary>
        bool fifoVarmi = false;
        string fifoTipi = "";
        public string secilenIsEmriNo = "";
        /// <summary>
        /// Holds the first column (the GUID) of the selected detail row. It keeps "0" until a row
        /// is chosen.
        /// </summary>
        string secilenSatirID="0";

        private void btnAra_Click(object sender, EventArgs e)
        {
            txtIsEmri.BackColor = Color.White;
            Cursor.Current = Cursors.WaitCursor;
            BekleyenIsEmirleri();
            Cursor.Current = Cursors.Default;
        }

        private void BekleyenIsEmirleri()
        {
            DataSet myDataSet = new DataSet();
            // Filters are the work-order text, the date range, the project code and the production
            // warehouse number passed as text. Only the first table of the result is read.
            myDataSet = ws.IsEmirleriListesi(txtIsEmri.Text, dtPBaslangic.Value, dtpBitis.Value, txtProjeKodu.Text,islemYapilanDepoNoUretim.ToString());
            DataTable DataTable = myDataSet.Tables[0];
            // The list is cleared before the null check, so a null table leaves it empty rather
            // than showing stale rows.
            lvListeMaster.Items.Clear();
            if (DataTable == null)
                return;

            for (int i = 0; i < DataTable.Rows.Count; i++)
            {
                DataRow dr = DataTable.Rows[i];
                //yanlız ekle
                if (!(dr.RowState == DataRowState.Deleted))
                {
                    // The work-order code must stay in the first column, because
                    // lvListeMaster_SelectedIndexChanged reads SubItems[0] to get it.
                    ListViewItem eleman = new ListViewItem(dr["is_Kod"].ToString());
                    eleman.SubItems.Add(dr["sto_kod"].ToString());
                    eleman.SubItems.Add(dr["sto_isim"].ToString());
                    eleman.SubItems.Add(dr["is_Ismi"].ToString());
                    // Series and sequence are joined with a dash, for example "A" and 12 give
                    // "A-12".
                    eleman.SubItems.Add(dr["is_SiparisNo_Seri"].ToString() + "-" + dr["is_SiparisNo_Sira"].ToString());
                    eleman.SubItems.Add(dr["is_ProjeKodu"].ToString());
                    lvListeMaster.Items.Add(eleman);
                }
            }
        }

        private void frmTerminalKontrolluUretimBaslangic_Load(object sender, EventArgs e)
        {
            // If the test fails, the form closes and warehouses are never loaded.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                // The Url is set before DepolariYukle because selecting a source warehouse there
                // triggers a service call.
                ws.Url = frmTerminalGiris.WebServisUrl; DepolariYukle();
            }
        }

        void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            cmbGonderecekDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                // Each entry is expected to start with the warehouse number followed by ';'. The
                // change handlers take the text before the first ';' as that number.
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
                cmbGonderecekDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbGonderecekDepo.Items.Count; i++)
            {
                // Picks the first entry containing the user's default number followed by ';'.
                // Setting SelectedIndex raises the change handler, which parses the number and
                // queries the warehouse type.
                if (cmbGonderecekDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbGonderecekDepo.SelectedIndex = i;
                    break;
                }
            }

            // Selecting index 0 raises cmbDepo_SelectedIndexChanged, which sets the production
            // warehouse number.
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string depoMetni = cmbDepo.Text;
            string[] parcalar = depoMetni.Split(';');
            // For example "5;Main" gives "5". int.Parse throws if that part is not an integer.
            string depoNo = parcalar[0];
            islemYapilanDepoNoUretim = int.Parse(depoNo);
        }

        private void cmbGonderecekDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string depoMetni = cmbGonderecekDepo.Text;
            string[] parcalar = depoMetni.Split(';');
            string depoNo = parcalar[0];
            islemYapilanDepoNoUretimeGonderecekKaynakDepo = int.Parse(depoNo);
            // A non-empty reply turns the FIFO flag on and keeps the reply as the type; an empty
            // reply clears both.
            string fifoNotmalmi = ws.depodaUgulanacakDepoTipiIrsaliye(islemYapilanDepoNoUretimeGonderecekKaynakDepo.ToString());
            if (fifoNotmalmi != "")
            {
                fifoVarmi = true;
                fifoTipi = fifoNotmalmi;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }
        }

        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Uses the code stored by the master list selection; it is an empty string if no row
            // was ever selected.
            EvrakDetayYukle(secilenIsEmriNo);
            Cursor.Current = Cursors.Default;
            tabControl1.SelectedIndex = 1;
        }

        void EvrakDetayYukle(string secilenIsEmriNo)
        {
            DataSet myDataSet = new DataSet();
            string depoMetni = cmbGonderecekDepo.Text;
            string[] parcalar = depoMetni.Split(';');
            // Falls back to warehouse 1 when the combo text does not parse; for example, empty
            // text gives "" and int.Parse throws.
            string depoNo = "1";
            try
            {
                depoNo = parcalar[0];
                islemYapilanDepoNoUretimeGonderecekKaynakDepo = int.Parse(depoNo);
            }
            catch 
            {
                islemYapilanDepoNoUretimeGonderecekKaynakDepo = 1;
            }

            // Asks for the order's material plan lines not yet shipped from the source warehouse.
            myDataSet = ws.UretimMalzemePlanGetirSevkEdilmeyenler(secilenIsEmriNo, islemYapilanDepoNoUretimeGonderecekKaynakDepo.ToString() );
            DataTable DataTable = myDataSet.Tables[0];

            lvListeUstBilgi.Items.Clear();

            String xml1 = "";
            var tarih = DateTime.Today;

            if (DataTable == null)
            {
                MessageBox.Show("Tüm Üretim Malzeme Plan Fisi Bulunanamıştır.");
            }



            // A null table shows the message above and then stops here, leaving the detail list
            // empty.
            if (DataTable == null)
                return;

            for (int i = 0; i < DataTable.Rows.Count; i++)
            {
                DataRow dr = DataTable.Rows[i];
                if (!(dr.RowState == DataRowState.Deleted))//yanlız ekle
                {
                    // Both quantities are converted through their string form using the current
                    // culture. The remaining amount is requested minus delivered.
                    double talepMiktar = Convert.ToDouble(dr["upl_miktar"].ToString());
                    double teslimToplam = Convert.ToDouble(dr["TeslimMiktar"].ToString());
                    double Kalan = talepMiktar - teslimToplam;

                    // The GUID goes in the first, zero-width column, where
                    // lvListeUstBilgi_SelectedIndexChanged reads it.
                    ListViewItem eleman = new ListViewItem(dr["upl_Guid"].ToString());//ListViewItem
                    //ekle
                    eleman.SubItems.Add(dr["upl_kodu"].ToString());
                    eleman.SubItems.Add(dr["sto_isim"].ToString());
                    xml1 = dr["upl_depno"].ToString();
                    // Overwrites the production warehouse with each row's warehouse, so after the
                    // loop it holds the last row's value.
                    islemYapilanDepoNoUretim = int.Parse(xml1);
                    tarih = DateTime.Parse(dr["upl_har_tarih"].ToString());
                    eleman.SubItems.Add(dr["upl_miktar"].ToString());
                    eleman.SubItems.Add(dr["upl_satirno"].ToString()); 
                    eleman.SubItems.Add(dr["TeslimMiktar"].ToString());
                    eleman.SubItems.Add(Kalan.ToString());
                    // Colouring examples: 10 requested and 12 delivered leaves -2 (green); 10 and
                    // 0 leaves 10, equal to the request (white); 10 and 4 leaves 6 (yellow).
                    if (Kalan <= 0)
                        eleman.BackColor = Color.LightGreen;
                    else
                        if (Kalan == talepMiktar)
                            eleman.BackColor = Color.White;
                        else
                            eleman.BackColor = Color.Yellow;
                    lvListeUstBilgi.Items.Add(eleman);
                }
                else
                {
                }
            }
        }

        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first selected item wins. If none is selected, the previous ID is kept.
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    break;
                }
            }
        }

        private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                if (lvListeMaster.Items[i].Selected == true)
                {
                    secilenIsEmriNo = lvListeMaster.Items[i].SubItems[0].Text;
                    break;
                }
            }
        }

        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            string isemriDepoNo = "1";


            // Gets the work order's warehouse with row number "0". The comparison below is between
            // strings, so "5" and "05" count as different.
            isemriDepoNo = ws.IsEmriDepoNoGetirSatirNo(secilenIsEmriNo, "0");

            if (isemriDepoNo == islemYapilanDepoNoUretim.ToString())
            {
                MessageBox.Show("Seçmiş olduğunuz İş emrinin Malzeme Talep fişinde ilgili ürün Üretim Yapılacak depo ile aynıdır.\nÜretime Sevk edilemez.");
            }
            else
            {

                string projekodu = ws.IsEmriProjeKoduGetir(secilenIsEmriNo);

                // The transfer form reads these static fields, so they must all be set before it
                // is constructed.
                frmTerminalKontrolluDepolarArasiSevkUretim.gelenIsEmriNo = secilenIsEmriNo;
                frmTerminalKontrolluDepolarArasiSevkUretim.gelenProjeKodu = projekodu;
                frmTerminalKontrolluDepolarArasiSevkUretim.gelenKaynakDepo = islemYapilanDepoNoUretimeGonderecekKaynakDepo.ToString();
                frmTerminalKontrolluDepolarArasiSevkUretim.gelenHedefDepo = isemriDepoNo;
                frmTerminalKontrolluDepolarArasiSevkUretim.gelenTip = 1;
                frmTerminalKontrolluDepolarArasiSevkUretim.gelenCins = 7;
                frmTerminalKontrolluDepolarArasiSevkUretim.gelenNormalIade = 0;
                frmTerminalKontrolluDepolarArasiSevkUretim.gelenEvrakTip = 0;
                frmTerminalKontrolluDepolarArasiSevkUretim.gelenDisTicaretTuru = 0;
                frmTerminalKontrolluDepolarArasiSevkUretim.evrakTipi = "URETIMESEVK"; 
                frmTerminalKontrolluDepolarArasiSevkUretim.normalIade = "NORMAL";
                frmTerminalKontrolluDepolarArasiSevkUretim.girisCikisTipi = "GC";
                frmTerminalKontrolluDepolarArasiSevkUretim fr = new frmTerminalKontrolluDepolarArasiSevkUretim();
                // Modal; this form closes only after the transfer form returns.
                fr.ShowDialog();
                this.Close();
            }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pictureBoxProjeKoduAra_Click(object sender, EventArgs e)
        {
            // Both lookup buttons are gated on txtIsEmri being enabled.
            if (txtIsEmri.Enabled)
            {
                // The lookup form is configured through static fields and receives the text box
                // that should get the chosen value.
                frmTerminalRehberGenel.kolon1 = "pro_kodu";
                frmTerminalRehberGenel.kolon2 = "pro_adi";
                frmTerminalRehberGenel.kolon3 = "";
                frmTerminalRehberGenel.kolon4 = "";
                frmTerminalRehberGenel.aranacakKelime = txtProjeKodu.Text;
                frmTerminalRehberGenel.tabloAdi = "PROJELER";
                frmTerminalRehberGenel.labelKoduNe = "Kodu:";
                frmTerminalRehberGenel.labelAdiNe = "Adi:";
                frmTerminalRehberGenel.sqlWhereEkJoin = "";
                frmTerminalRehberGenel dlg = new frmTerminalRehberGenel(this, txtProjeKodu, null, null, null); dlg.ShowDialog();
            }
        }

        private void pictureBoxIsEmriSec_Click(object sender, EventArgs e)
        {
            if (txtIsEmri.Enabled)
            {
                frmTerminalRehberGenel.kolon1 = "is_Kod";
                frmTerminalRehberGenel.kolon2 = "is_Ismi";
                frmTerminalRehberGenel.kolon3 = "";
                frmTerminalRehberGenel.kolon4 = "";
                frmTerminalRehberGenel.aranacakKelime = txtIsEmri.Text;
                frmTerminalRehberGenel.tabloAdi = "ISEMIRLERI";
                frmTerminalRehberGenel.labelKoduNe = "Kodu:";
                frmTerminalRehberGenel.labelAdiNe = "Adi:";
                frmTerminalRehberGenel.sqlWhereEkJoin = "";
                frmTerminalRehberGenel dlg = new frmTerminalRehberGenel(this, txtIsEmri, null, null, null); dlg.ShowDialog();
            }
        }
    }    
}
