/*
 * Builds and runs a report of stock lots held at warehouse addresses, with each lot's SKT date,
 * and shows it in a DevExpress grid that can be exported to seven file formats. btnSorgula_Click
 * builds a parameterised SQL string from the filter controls (depot, stock, region, day count with
 * direction, unique barcode, chosen orders) and hands it with its parameter list to raporla, which
 * fills the grid. The lookup buttons open helper dialogs that write into the filter boxes, some of
 * them set up through static fields. The order lookup stores its picks in cmbSiparis as
 * semicolon-joined strings and keeps the customer in secilenMusteriKodu, and querying reads both
 * back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;


namespace WS
{
    public partial class frmBolgeliSKTRaporu : Form
    {

        public string secilenMusteriKodu = "";

        public frmBolgeliSKTRaporu()
        {
            InitializeComponent();
        }

        #region Sorgulama

        /// <summary>
        /// The button stays disabled while the query runs, so a second click cannot start a
        /// parallel run. On an empty depot code it is re-enabled and the method returns before the
        /// wait form is shown.
        /// </summary>
        private void btnSorgula_Click(object sender, EventArgs e)
        {
            btnSorgula.Enabled = false;

            if (txtDepoKodu.Text == "")
            {
                txtDepoKodu.Focus();
                btnSorgula.Enabled = true;

                return;
            }

            Norvelia.WaitForm1.caption = "İşlem devam ediyor...";
            Norvelia.WaitForm1.description = "Lütfen bekleyiniz....";
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(Norvelia.WaitForm1), true, true, false);

            List<SqlParameter> parametreler = new List<SqlParameter>();
            // @depoKodu is added before any branch because both the order subquery and the outer
            // T1 filter refer to it.
            parametreler.Add(new SqlParameter("@depoKodu", txtDepoKodu.Text));

            // The inner query gives one row per placement with its depot, address, stock, lot,
            // SKT, region and address quantity. The CASE picks the quantity function by
            // sto_detay_takip (0, 1 or 2). Any other value yields NULL, and the outer
            // ADRESTEKIMIKTAR>0 filter then drops the row. ISNULL marks addresses without a region
            // as 'TANIMSIZ' so they can be filtered out later.
            string sqlSorgu = @"SELECT * FROM 
(
SELECT AY.DEPONO,DEPOADI=D.dep_adi,AY.ADRESKODU,AY.STOKKODU,STOKADI=S.sto_isim,AY.PARTIKODU,AY.LOTNO,SKT=PL.pl_son_kullanim_tar,BOLGEKODU=ISNULL(AK.BOLGEKODU,'TANIMSIZ'),AY.BARKODTEK,
(CASE 
WHEN S.sto_detay_takip=0 then dbo.mirolia_adrestekiMiktar(AY.STOKKODU,AY.DEPONO,AY.ADRESKODU )
WHEN S.sto_detay_takip=1 THEN dbo.mirolia_adrestekiPartiliMiktar(AY.STOKKODU,AY.PARTIKODU,AY.DEPONO,AY.ADRESKODU)
WHEN S.sto_detay_takip=2 THEN dbo.mirolia_adrestekiPartiLotMiktar(AY.STOKKODU,AY.PARTIKODU,AY.LOTNO,AY.DEPONO,AY.ADRESKODU)
END
) AS ADRESTEKIMIKTAR,pl_uretim_tar As UretimTarihi
  FROM MBTADRESYERLESIM AY,STOKLAR S,DEPOLAR D,MBTADRESKODLARI AK,PARTILOT PL WHERE AY.STOKKODU=PL.pl_stokkodu and AY.PARTIKODU=PL.pl_partikodu and AY.LOTNO=PL.pl_lotno and D.dep_no=AY.DEPONO AND S.sto_kod=AY.STOKKODU AND AK.DEPONO=AY.DEPONO AND AK.ADRESKODU=AY.ADRESKODU AND AY.AKTIF=1 AND AY.EVRAKTIPI<>'SAYIM' AND AY.AKTIF=1";
            if (chkBarkodTek.Checked)
            {
                sqlSorgu += " AND AY.BARKODTEK<>''";
            }

            // With "<" the window is today up to today plus N days. For example, 365 keeps lots
            // whose SKT falls within the next year. With ">" it keeps lots at least N days ahead.
            // In SQL Server, datetime plus int adds days.
            if (txtGunSayisi.Text != "")
            {
                string karsilastirma = cmbBuyukKucuk.Text == "<" ? "<" : ">";
                sqlSorgu = sqlSorgu + " and PL.pl_son_kullanim_tar" + karsilastirma + "=(GETDATE()+@gunSayisi) and PL.pl_son_kullanim_tar<>'1899-12-30 00:00:00.000' and PL.pl_son_kullanim_tar>=(GETDATE()) ";

                int gunSayisi;
                SqlParameter gunSayisiParametre = new SqlParameter("@gunSayisi", SqlDbType.Int);
                // Text that does not parse binds NULL. GETDATE()+NULL is NULL, so the comparison
                // is never true and the query returns no rows.
                if (int.TryParse(this.txtGunSayisi.Text, out gunSayisi))
                    gunSayisiParametre.Value = gunSayisi;
                else
                    gunSayisiParametre.Value = DBNull.Value;
                parametreler.Add(gunSayisiParametre);
            }

            // Each order item has the form "seri;sira;customer;depot" (built in
            // btnRehberSiparis_Click), so Split(';')[1] is the order sequence number. For three
            // items the IN list becomes "@evrakSira0,@evrakSira1,@evrakSira2", each bound
            // separately. The subquery keeps only stock codes with order lines whose delivered
            // amount is still below the ordered amount.
            if (cmbSiparis.Items.Count > 0)
            {
                string evrakSiraStok = "";
                for (int i = 0; i < cmbSiparis.Items.Count; i++)
                {
                    string parametreAdi = "@evrakSira" + i;

                    if (i == 0)
                        evrakSiraStok = parametreAdi;
                    else
                        evrakSiraStok = evrakSiraStok + "," + parametreAdi;

                    parametreler.Add(new SqlParameter(parametreAdi, this.cmbSiparis.Items[i].ToString().Split(';')[1]));
                }

                sqlSorgu = sqlSorgu + " AND AY.STOKKODU IN (SELECT sip_stok_kod from SIPARISLER WHERE sip_evrakno_sira IN (" + evrakSiraStok + ") AND sip_teslim_miktar<sip_miktar and sip_depono=@depoKodu and sip_musteri_kod=@musteriKodu)";
                parametreler.Add(new SqlParameter("@musteriKodu", secilenMusteriKodu ?? ""));
            }
     

            // The inner GROUP BY must list every non-aggregated column the inner SELECT uses,
            // including S.sto_detay_takip, which the CASE reads.
            sqlSorgu += " GROUP BY AY.DEPONO,AY.STOKKODU,S.sto_isim,AY.PARTIKODU,AY.LOTNO,AY.ADRESKODU,S.sto_detay_takip,D.dep_adi,AK.BOLGEKODU,AY.BARKODTEK,PL.pl_son_kullanim_tar,pl_uretim_tar";
            sqlSorgu += " ) T1 WHERE ";

            // Keeps only addresses that hold a positive quantity and that belong to a defined
            // region.
            sqlSorgu += "  ADRESTEKIMIKTAR>0 AND T1.BOLGEKODU<>'TANIMSIZ'";

            if (txtStokKodu.Text != "")
            {
                sqlSorgu += " AND T1.STOKKODU=@stokKodu";
                parametreler.Add(new SqlParameter("@stokKodu", txtStokKodu.Text));
            }
            if (txtDepoKodu.Text != "")
                sqlSorgu += " AND T1.DEPONO=@depoKodu";


            if (txtBolgeKodu.Text != "")
            {
                sqlSorgu += " AND T1.BOLGEKODU=@bolgeKodu";
                parametreler.Add(new SqlParameter("@bolgeKodu", txtBolgeKodu.Text));
            }

            sqlSorgu += " GROUP BY ADRESTEKIMIKTAR,DEPONO,ADRESKODU,STOKKODU,STOKADI,PARTIKODU,LOTNO,DEPOADI,BOLGEKODU,BARKODTEK,SKT,UretimTarihi";




            // raporla runs synchronously on the UI thread, so the wait form stays up until the
            // grid is filled.
            raporla(sqlSorgu, parametreler);

            btnSorgula.Enabled = true;

            // Close the wait form
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }


        /// <summary>
        /// Clears the grid before running the query, then binds the first result table.
        /// CommandTimeout 0 means ADO.NET waits without limit. If an exception occurs, the catch
        /// only closes the connection, so the grid keeps the null DataSource it was given above.
        /// </summary>
        private void raporla(string sqlSorguRapor, List<SqlParameter> parametreler)
        {
            DataSet ds = new DataSet();
            ds.Clear();


            // Refresh the grid control to make sure data
            // displays correctly.
            gridControl1.Refresh();

            // Call the grid control's RefreshDataSource method.
            this.gridControl1.RefreshDataSource();


            // Re-set the grid control's DataSource property to null. 
            this.gridControl1.DataSource = null;





            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);

            try
            {
                baglanti.Open();

                SqlDataAdapter da = new SqlDataAdapter(sqlSorguRapor, baglanti);

                da.SelectCommand.CommandTimeout = 0;
                // The parameter list is created anew on every click, so these SqlParameter objects
                // are not already attached to an earlier command.
                da.SelectCommand.Parameters.AddRange(parametreler.ToArray());

                da.Fill(ds);
                gridControl1.Refresh();

                gridControl1.RefreshDataSource();

                gridControl1.DataSource = null;


                gridControl1.DataSource = ds.Tables[0];
                baglanti.Close();


            }
            catch
            {
                baglanti.Close();
            }
        }

        #endregion Sorgulama



        #region Stok Kodu Rehberi


        /// <summary>
        /// F10 passes the current text as the search term through the lookup's static field before
        /// the dialog is built. The dialog also receives txtStokKodu itself.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            //open stock lookup if user presses F10 on textbox
            if (e.KeyCode == Keys.F10)
            {
                frmRehberStok.aranacakKelime = txtStokKodu.Text;
                frmRehberStok frm = new frmRehberStok(this, txtStokKodu);
                frm.ShowDialog();
            }
        }


        #endregion Stok Kodu Rehberi

        #region Rapor Yazdirma


        /// <summary>
        /// The seven export handlers here share one pattern: ask for a path with a format-specific
        /// filter, then export the grid's current view there. An empty file name is skipped.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = @"PDF Dosyası (*.pdf)|*.pdf";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (sfd.FileName != "")
                {
                    gridControl1.ExportToPdf(sfd.FileName);
                }
            }
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = @"CSV Dosyası (*.csv)|*.csv";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (sfd.FileName != "")
                {
                    gridControl1.ExportToCsv(sfd.FileName);
                }
            }
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = @"RTF Dosyası (*.rtf)|*.rtf";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (sfd.FileName != "")
                {
                    gridControl1.ExportToRtf(sfd.FileName);
                }
            }
        }

        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = @"Excel Dosyası (*.xls)|*.xls";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (sfd.FileName != "")
                {
                    gridControl1.ExportToXls(sfd.FileName);
                }
            }
        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = @"Excel Dosyası (*.xlsx)|*.xlsx";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (sfd.FileName != "")
                {
                    gridControl1.ExportToXlsx(sfd.FileName);
                }
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = @"HTML Dosyası (*.html)|*.html";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (sfd.FileName != "")
                {
                    gridControl1.ExportToHtml(sfd.FileName);
                }
            }
        }

        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = @"TXT Dosyası (*.txt)|*.txt";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (sfd.FileName != "")
                {
                    gridControl1.ExportToText(sfd.FileName);
                }
            }
        }

        #endregion Rapor Yazdirma

        #region Rehber


        /// <summary>
        /// Unlike the F10 path, this does not set frmRehberStok.aranacakKelime, so the lookup sees
        /// whatever value that static field last held.
        /// </summary>
        private void btnRehberStok_Click(object sender, EventArgs e)
        {
            frmRehberStok frm = new frmRehberStok(this, txtStokKodu);
            frm.ShowDialog();
        }

        #endregion Rehber

        private void frmBolgeliSKTRaporu_Load(object sender, EventArgs e)
        {
            // Index 0 is ">", so by default the report lists lots whose SKT is at least the given
            // number of days away.
            this.cmbBuyukKucuk.SelectedIndex = 0;
        }

        /// <summary>
        /// frmRehberGenel is set up through static fields, which keep their values between uses.
        /// Every field is assigned before the dialog is constructed, and kolon3 and sqlWhereEkJoin
        /// are reset to empty so settings from an earlier lookup do not carry over.
        /// </summary>
        private void btnRehberDepo_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtDepoKodu.Text;
            frmRehberGenel.kolon1 = "dep_no";
            frmRehberGenel.kolon2 = "dep_adi";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "DEPOLAR";
            frmRehberGenel.sqlWhereEkJoin = "";

            frmRehberGenel frm = new frmRehberGenel(this, txtDepoKodu, null);
            frm.ShowDialog();
        }

        private void btnRehberBolge_Click(object sender, EventArgs e)
        {
            frmRehberGenel.aranacakKelime = txtBolgeKodu.Text;
            frmRehberGenel.kolon1 = "BOLGEKODU";
            frmRehberGenel.kolon2 = "ACIKLAMA";
            frmRehberGenel.kolon3 = "";
            frmRehberGenel.tabloAdi = "MBTBOLGEKODLARI";
            frmRehberGenel.sqlWhereEkJoin = "";

            frmRehberGenel frm = new frmRehberGenel(this, txtBolgeKodu, null);
            frm.ShowDialog();
        }



        private void btnRehberSiparis_Click(object sender, EventArgs e)
        {

            // Both the customer and the static result are cleared first. If the dialog closes
            // without a selection, the result stays null and the current order list is left
            // untouched.
            this.secilenMusteriKodu = "";
            frmRehberSiparis.donusRehberSiparis = null;



            frmRehberSiparis frm = new frmRehberSiparis(this);
            frm.ShowDialog();

            List<RehberSiparis> rehberSiparisler = frmRehberSiparis.donusRehberSiparis;


            if (rehberSiparisler != null)
            {
                cmbSiparis.Items.Clear();
                cmbSiparis.DropDownStyle = ComboBoxStyle.DropDownList;

                for (int i = 0; i < rehberSiparisler.Count; i++)
                {
                    // Stored as "EvrakSeri;EvrakSira;MusteriKodu;DepoKodu". btnSorgula_Click
                    // relies on EvrakSira being at index 1.
                    cmbSiparis.Items.Add(rehberSiparisler[i].EvrakSeri + ";" + rehberSiparisler[i].EvrakSira + ";" + rehberSiparisler[i].MusteriKodu + ";" + rehberSiparisler[i].DepoKodu);
                }
                if (cmbSiparis.Items.Count > 0)
                    cmbSiparis.SelectedIndex = 0;

                // Depot and customer are taken from the first order only, and the query later
                // applies them to every order in the list.
                this.txtDepoKodu.Text = rehberSiparisler[0].DepoKodu;

                this.secilenMusteriKodu = rehberSiparisler[0].MusteriKodu;
            }

        }

        private void btnSiparisleriTemizle_Click(object sender, EventArgs e)
        {

            this.secilenMusteriKodu = "";


            // With no items left, btnSorgula_Click skips the order subquery and the @musteriKodu
            // parameter. txtDepoKodu keeps the depot the lookup wrote into it.
            cmbSiparis.Items.Clear();
        }

    }
}
