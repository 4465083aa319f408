using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WS;

namespace VallaRo
{
    /// <summary>
    /// Newly opened batch/lot cards (frmAna menu "Yeni Açılan Parti Lot Kartları"): the PARTILOT cards whose opening
    /// date (pl_create_date) falls in the date range, newest first, with their stock, expiry and production dates.
    /// </summary>
    public partial class frmPartiLotTakip : Form
    {
        public frmPartiLotTakip()
        {
            InitializeComponent();
        }

        private void frmPartiLotTakip_Load(object sender, EventArgs e)
        {
            dtBaslangic.Value = DateTime.Today.AddDays(-7);
            dtBitis.Value = DateTime.Today;
            Listele();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            Listele();
        }

        private void Listele()
        {
            try
            {
                string sql = "SELECT PL.pl_create_date,PL.pl_stokkodu,S.sto_isim,PL.pl_partikodu,PL.pl_lotno,PL.pl_son_kullanim_tar,PL.pl_uretim_tar,PL.pl_aciklama " +
                             "FROM PARTILOT PL LEFT JOIN STOKLAR S ON S.sto_kod=PL.pl_stokkodu WHERE PL.pl_create_date>=@baslangic AND PL.pl_create_date<@bitis ORDER BY PL.pl_create_date DESC";
                SqlDataAdapter da = new SqlDataAdapter(sql, frmServerGiris.connString);
                da.SelectCommand.Parameters.AddWithValue("@baslangic", dtBaslangic.Value.Date);
                da.SelectCommand.Parameters.AddWithValue("@bitis", dtBitis.Value.Date.AddDays(1));
                DataTable dt = new DataTable();
                da.Fill(dt);
                gridControl1.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
