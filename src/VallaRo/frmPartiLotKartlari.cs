/*
 * Lists batch/lot cards with their stock names, loads a clicked row into the edit fields below the
 * grid, and saves or deletes the card those fields name. The stock code, batch code and lot number
 * in the fields are the key of every write. A save first asks whether the card exists, opens it
 * through the web service if not, and then writes the dates and description with a direct update.
 * The buttons are enabled once on load from the permissions, and every write re-checks the
 * permission before it touches the card. After each write the list is read again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WS;
using WS.WSOtomasyon;

namespace VallaRo
{
    /// <summary>
    /// Batch/lot card definitions (frmAna menu "Parti Lot Tanımları"): the PARTILOT cards (stock, batch, lot, expiry,
    /// production date, description; the fields PartiLotListesi answers), listed for a stock or all. A new card is opened
    /// with partiLotKaydetSKTli, as frmStokPartilotIslemleri opens them (permission PARTI_LOT_KARTI); an existing card
    /// (partiLotKartiVarmi) is edited with PARTI_LOT_KARTI_DUZENLEME and deleted with PARTI_LOT_KARTI_SILME.
    /// </summary>
    public partial class frmPartiLotKartlari : Form
    {
        /// <summary>
        /// The service URL is set on load, so no call may reach the service before the form has
        /// loaded.
        /// </summary>
        WebService ws = new WebService();

        public frmPartiLotKartlari()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A permission value of 1 grants the action. A supervisor or the user name "yonetici"
        /// passes every check whatever the value.
        /// </summary>
        static bool Yetkili(int izin)
        {
            return KullaniciYetkileri.SUPERVISOR == 1 || frmServerGiris.kullaniciAdi == "yonetici" || izin == 1;
        }

        private void frmPartiLotKartlari_Load(object sender, EventArgs e)
        {
            ws.Url = frmServerGiris.webServiceUrl;
            // Save is enabled when the user may either open or edit cards; the click handler then
            // decides which of the two applies.
            btnKaydet.Enabled = Yetkili(KullaniciYetkileri.PARTI_LOT_KARTI) || Yetkili(KullaniciYetkileri.PARTI_LOT_KARTI_DUZENLEME);
            btnSil.Enabled = Yetkili(KullaniciYetkileri.PARTI_LOT_KARTI_SILME);
            dtSKT.Value = DateTime.Today;
            dtUretimTarihi.Value = DateTime.Today;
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
                // An empty search box makes the first test true, so every card is listed;
                // otherwise only the typed stock's cards are returned. The left join keeps cards
                // whose stock code has no stock record, with an empty name.
                string sql = "SELECT PL.pl_stokkodu,S.sto_isim,PL.pl_partikodu,PL.pl_lotno,PL.pl_son_kullanim_tar,PL.pl_uretim_tar,PL.pl_aciklama " +
                             "FROM PARTILOT PL LEFT JOIN STOKLAR S ON S.sto_kod=PL.pl_stokkodu WHERE (@stokKodu='' OR PL.pl_stokkodu=@stokKodu) ORDER BY PL.pl_stokkodu,PL.pl_partikodu,PL.pl_lotno";
                SqlDataAdapter da = new SqlDataAdapter(sql, frmServerGiris.connString);
                da.SelectCommand.Parameters.AddWithValue("@stokKodu", txtStokKoduArama.Text);
                DataTable dt = new DataTable();
                da.Fill(dt);
                gridControl1.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>The clicked card into the fields below the list.</summary>
        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles are not data rows, so clicking them changes nothing.
            if (e.RowHandle < 0) return;
            txtStokKodu.Text = Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, "pl_stokkodu"));
            txtPartiKodu.Text = Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, "pl_partikodu"));
            txtLotNo.Text = Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, "pl_lotno"));
            DateTime tarih;
            // When a date cell is empty or does not parse, the picker keeps the date it already
            // showed.
            if (DateTime.TryParse(Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, "pl_son_kullanim_tar")), out tarih))
                dtSKT.Value = tarih;
            if (DateTime.TryParse(Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, "pl_uretim_tar")), out tarih))
                dtUretimTarihi.Value = tarih;
            txtAciklama.Text = Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, "pl_aciklama"));
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            // A new card starts from the stock being searched, with lot 1 and today's dates, and
            // focus moves to the batch code.
            txtStokKodu.Text = txtStokKoduArama.Text;
            txtPartiKodu.Text = "";
            txtLotNo.Text = "1";
            txtAciklama.Text = "";
            dtSKT.Value = DateTime.Today;
            dtUretimTarihi.Value = DateTime.Today;
            txtPartiKodu.Focus();
        }

        /// <summary>
        /// Focuses the first empty key field, in the order stock, batch, lot, and returns true only
        /// when all three are filled.
        /// </summary>
        private bool KartSec()
        {
            if (txtStokKodu.Text == "")
                txtStokKodu.Focus();
            else if (txtPartiKodu.Text == "")
                txtPartiKodu.Focus();
            else if (txtLotNo.Text == "")
                txtLotNo.Focus();
            else
                return true;
            return false;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (!KartSec()) return;
            // A missing card needs the opening permission and is created with the typed expiry
            // date. The lot text is parsed as a whole number for the service call.
            if (!Stoklar.partiLotKartiVarmi(txtPartiKodu.Text, txtLotNo.Text, txtStokKodu.Text))
            {
                if (!Yetkili(KullaniciYetkileri.PARTI_LOT_KARTI))
                {
                    MessageBox.Show("Yetkiniz olmadığı için Parti Lot Kartı Açamazsınız!");
                    return;
                }
                ws.partiLotKaydetSKTli(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), dtSKT.Value);
            }
            else if (!Yetkili(KullaniciYetkileri.PARTI_LOT_KARTI_DUZENLEME))
            {
                MessageBox.Show("Yetkiniz olmadığı için Parti Lot Kartını Değiştiremezsiniz!");
                return;
            }
            // The card's dates and description as typed (a new card also takes its production date and description).
            KartSql("UPDATE PARTILOT SET pl_son_kullanim_tar=@skt,pl_uretim_tar=@uretimTarihi,pl_aciklama=@aciklama WHERE pl_stokkodu=@stokKodu AND pl_partikodu=@partiKodu AND pl_lotno=@lotNo");
            // The list is re-read even when the update failed, since its errors are only shown.
            Listele();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (!KartSec()) return;
            if (!Yetkili(KullaniciYetkileri.PARTI_LOT_KARTI_SILME))
            {
                MessageBox.Show("Yetkiniz Yok");
                return;
            }
            // The second button, "No", is the default, so pressing Enter cancels the delete.
            if (MessageBox.Show("Seçili olan parti lot kartı silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                KartSql("DELETE FROM PARTILOT WHERE pl_stokkodu=@stokKodu AND pl_partikodu=@partiKodu AND pl_lotno=@lotNo");
                Listele();
            }
        }

        /// <summary>Runs a statement on the card of the fields (their values as parameters).</summary>
        private void KartSql(string sql)
        {
            // The update and the delete share one parameter set; the delete uses only the three
            // key parameters. The connection is closed on both the success and the error path, and
            // any error is only shown to the user.
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglanti.Open();
                SqlCommand cmd = new SqlCommand(sql, baglanti);
                cmd.Parameters.AddWithValue("@stokKodu", txtStokKodu.Text);
                cmd.Parameters.AddWithValue("@partiKodu", txtPartiKodu.Text);
                cmd.Parameters.AddWithValue("@lotNo", txtLotNo.Text);
                // Only the date parts are written, so the time of day in the pickers never reaches
                // the card.
                cmd.Parameters.AddWithValue("@skt", dtSKT.Value.Date);
                cmd.Parameters.AddWithValue("@uretimTarihi", dtUretimTarihi.Value.Date);
                cmd.Parameters.AddWithValue("@aciklama", txtAciklama.Text);
                cmd.ExecuteNonQuery();
                baglanti.Close();
            }
            catch (Exception ex)
            {
                baglanti.Close();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
