using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WS;

namespace VallaRo
{
    /// <summary>
    /// Shipment labels (frmAna menu, SEVKIYAT_ETIKETI_YAZDIRMA permission): the MBTSEVKIYATETIKETLERI queue of a date
    /// range (written by the terminals' shipment label screens, printed by frmAna's shipment label timer with the
    /// SevkiyatEtiketi report or the template SABLONADI, which then sets AKTIF=0), optionally only those still waiting
    /// (AKTIF=1), as frmEtiketListesi lists the stock label queue; "Tekrar Yazdır" puts the selected label back in the
    /// queue (AKTIF=1), so the timer prints it again.
    /// </summary>
    public partial class frmSevkiyatEtiketleri : Form
    {
        public frmSevkiyatEtiketleri()
        {
            InitializeComponent();
        }

        private void frmSevkiyatEtiketleri_Load(object sender, EventArgs e)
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
                string sql = "SELECT ID,TERMINALNO,KULLANICIADI,EVRAKSERI,EVRAKSIRA,IRSALIYESERI,IRSALIYESIRA,TARIH,SAYI,SABLONADI,YAZICIADI,SEVKIYATETIKETISAYISI,AKTIF " +
                             "FROM MBTSEVKIYATETIKETLERI WHERE TARIH>=@baslangic AND TARIH<@bitis" + (chkBekleyenler.Checked ? " AND AKTIF=1" : "") + " ORDER BY ID DESC";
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

        private void btnTekrarYazdir_Click(object sender, EventArgs e)
        {
            int satir = gridView1.FocusedRowHandle;
            if (satir < 0) return;
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglanti.Open();
                SqlCommand cmd = new SqlCommand("UPDATE MBTSEVKIYATETIKETLERI SET AKTIF=1 WHERE ID=@id", baglanti);
                cmd.Parameters.AddWithValue("@id", Convert.ToInt32(gridView1.GetRowCellValue(satir, "ID")));
                cmd.ExecuteNonQuery();
                baglanti.Close();
            }
            catch (Exception ex)
            {
                baglanti.Close();
                MessageBox.Show(ex.Message);
            }
            Listele();
        }
    }
}
