using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Free report definitions read by frmSerbestRaporlar: each MBTSERBESTRAPORLAR row has a name
    /// (RAPORADI), a document type (EVRAKTIPI, the same list as frmSerbestRaporlar), the query
    /// (RAPORKODU) and the summary definition (ALTBILGI, "table.column;KIND;label|...").
    /// </summary>
    public class frmSerbestRaporDizayn : Form
    {
        DataGridView dgvRaporlar = new DataGridView();
        TextBox txtRaporAdi = new TextBox();
        ComboBox cmbEvrakTipi = new ComboBox();
        TextBox txtSorgu = new TextBox();
        TextBox txtAltBilgi = new TextBox();
        Button btnKaydet = new Button();
        Button btnSil = new Button();
        Button btnYeni = new Button();

        public frmSerbestRaporDizayn()
        {
            Text = "Serbest Rapor Dizayn";
            ClientSize = new Size(900, 600);
            dgvRaporlar.SetBounds(8, 8, 884, 250);
            dgvRaporlar.ReadOnly = true;
            dgvRaporlar.AllowUserToAddRows = false;
            dgvRaporlar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvRaporlar.MultiSelect = false;
            Alan("Rapor Adı", txtRaporAdi, 270, 28);
            Alan("Evrak Tipi", cmbEvrakTipi, 305, 28);
            Alan("Sorgu", txtSorgu, 340, 160);
            Alan("Alt Bilgi", txtAltBilgi, 505, 28);
            txtSorgu.Multiline = true;
            txtSorgu.ScrollBars = ScrollBars.Both;
            cmbEvrakTipi.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbEvrakTipi.Items.AddRange(new object[] { "RAPOR", "FATURA", "IRSALIYE", "MUSTERI", "STOK", "BARKOD", "URETIM", "ADISYON", "ZIYARET", "TAHSILAT", "CARIHESAP", "DINAMIKDEPO" });
            cmbEvrakTipi.SelectedIndex = 0;
            btnYeni.Text = "Yeni"; btnYeni.SetBounds(110, 550, 120, 34);
            btnKaydet.Text = "Kaydet"; btnKaydet.SetBounds(240, 550, 120, 34);
            btnSil.Text = "Sil"; btnSil.SetBounds(370, 550, 120, 34);
            Controls.AddRange(new Control[] { dgvRaporlar, btnYeni, btnKaydet, btnSil });
            Load += delegate { Listele(); };
            dgvRaporlar.SelectionChanged += new EventHandler(dgvRaporlar_SelectionChanged);
            btnYeni.Click += delegate { txtRaporAdi.Text = ""; txtSorgu.Text = ""; txtAltBilgi.Text = ""; txtRaporAdi.Focus(); };
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            btnSil.Click += new EventHandler(btnSil_Click);
        }

        private void Alan(string baslik, Control kontrol, int y, int boy)
        {
            Label lbl = new Label();
            lbl.Text = baslik;
            lbl.SetBounds(8, y + 4, 100, 24);
            kontrol.SetBounds(110, y, 782, boy);
            Controls.Add(lbl);
            Controls.Add(kontrol);
        }

        private void Listele()
        {
            try
            {
                SqlDataAdapter da = new SqlDataAdapter("SELECT RAPORADI,EVRAKTIPI,RAPORKODU,ALTBILGI FROM MBTSERBESTRAPORLAR ORDER BY RAPORADI", frmServerGiris.connString);
                DataTable dt = new DataTable();
                da.Fill(dt);
                dgvRaporlar.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvRaporlar_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvRaporlar.CurrentRow == null || dgvRaporlar.CurrentRow.Index < 0) return;
            DataGridViewRow satir = dgvRaporlar.CurrentRow;
            txtRaporAdi.Text = Convert.ToString(satir.Cells["RAPORADI"].Value);
            int i = cmbEvrakTipi.Items.IndexOf(Convert.ToString(satir.Cells["EVRAKTIPI"].Value));
            if (i >= 0) cmbEvrakTipi.SelectedIndex = i;
            txtSorgu.Text = Convert.ToString(satir.Cells["RAPORKODU"].Value);
            txtAltBilgi.Text = Convert.ToString(satir.Cells["ALTBILGI"].Value);
        }

        private void Calistir(string sql)
        {
            using (SqlConnection con = new SqlConnection(frmServerGiris.connString))
            {
                con.Open();
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@raporAdi", txtRaporAdi.Text);
                cmd.Parameters.AddWithValue("@evrakTipi", cmbEvrakTipi.Text);
                cmd.Parameters.AddWithValue("@raporKodu", txtSorgu.Text);
                cmd.Parameters.AddWithValue("@altBilgi", txtAltBilgi.Text);
                cmd.ExecuteNonQuery();
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (txtRaporAdi.Text == "" || txtSorgu.Text == "") return;
            try
            {
                Calistir("DELETE FROM MBTSERBESTRAPORLAR WHERE RAPORADI=@raporAdi");
                Calistir("INSERT INTO MBTSERBESTRAPORLAR (RAPORADI,EVRAKTIPI,RAPORKODU,ALTBILGI) VALUES (@raporAdi,@evrakTipi,@raporKodu,@altBilgi)");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            Listele();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (txtRaporAdi.Text == "") return;
            if (MessageBox.Show(txtRaporAdi.Text + " silinecek. Onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            try
            {
                Calistir("DELETE FROM MBTSERBESTRAPORLAR WHERE RAPORADI=@raporAdi");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            Listele();
        }
    }
}
