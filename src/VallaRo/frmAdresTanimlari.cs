/*
 * Lists, edits and deletes the address rows of one depot, and saves region, sub-region and ramp
 * codes, on two tabs of a form built in code. The static list kolonlar drives the first tab: the
 * SELECT column list, one label and text box per column in txtAlan at the same index, and the copy
 * from the selected grid row back into those boxes. Saving and deleting read the boxes by index,
 * call SistemIslemleri and then list again so the grid shows the result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using WS;

namespace VallaRo
{
    /// <summary>
    /// Address definitions of the dynamic depot: the MBTADRESKODLARI list of one depot, saving and
    /// deleting an address (SistemIslemleri.adresKaydet/adresSil), and the region, sub-region and
    /// ramp codes the addresses refer to (BolgeKodu, AltBolgeKodu, RampaKodu).
    /// </summary>
    public class frmAdresTanimlari : Form
    {
        /// <summary>
        /// Order matters: index 0 is the depot number that filters the list, index 1 the address
        /// code, and indexes 2 to 5 are read as numbers on save. Each name must also match a column
        /// of the query result, because the selected row is read by these names.
        /// </summary>
        static readonly string[] kolonlar = { "DEPONO", "ADRESKODU", "EN", "BOY", "YUKSEKLIK", "MAKSIMUMAGIRLIK", "STOKKODU", "ONCELIK", "BOLGEKODU", "ALTBOLGEKODU", "TIPI" };

        TabControl tabControl1 = new TabControl();
        DataGridView dgvAdresler = new DataGridView();
        TextBox[] txtAlan = new TextBox[kolonlar.Length];
        Button btnListele = new Button();
        Button btnKaydet = new Button();
        Button btnSil = new Button();
        TextBox txtBolgeKodu = new TextBox();
        TextBox txtAltBolgeKodu = new TextBox();
        TextBox txtAciklama = new TextBox();
        TextBox txtRampaDepo = new TextBox();
        TextBox txtRampaKodu = new TextBox();
        Button btnBolgeKaydet = new Button();
        Button btnAltBolgeKaydet = new Button();
        Button btnRampaKaydet = new Button();

        public frmAdresTanimlari()
        {
            Text = "Adres Tanımları";
            ClientSize = new Size(900, 620);
            tabControl1.Dock = DockStyle.Fill;
            TabPage tabAdres = new TabPage("Adresler");
            TabPage tabBolge = new TabPage("Bölge / Rampa");
            tabControl1.TabPages.Add(tabAdres);
            tabControl1.TabPages.Add(tabBolge);
            Controls.Add(tabControl1);

            dgvAdresler.SetBounds(8, 8, 870, 300);
            dgvAdresler.ReadOnly = true;
            dgvAdresler.AllowUserToAddRows = false;
            dgvAdresler.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvAdresler.MultiSelect = false;
            tabAdres.Controls.Add(dgvAdresler);
            for (int i = 0; i < kolonlar.Length; i++)
            {
                // Two fields per row: for i = 5 the column is 1 and the row 2, so the box lands at
                // x 600, y 382. The eleventh field (i = 10) sits at y 478, above the buttons at
                // 520.
                int sutun = i % 2, satir = i / 2;
                Label lbl = new Label();
                lbl.Text = kolonlar[i];
                lbl.SetBounds(8 + sutun * 440, 322 + satir * 32, 150, 24);
                txtAlan[i] = new TextBox();
                txtAlan[i].SetBounds(160 + sutun * 440, 318 + satir * 32, 260, 26);
                tabAdres.Controls.Add(lbl);
                tabAdres.Controls.Add(txtAlan[i]);
            }
            txtAlan[0].Text = "";
            btnListele.Text = "Listele"; btnListele.SetBounds(160, 520, 120, 32);
            btnKaydet.Text = "Kaydet"; btnKaydet.SetBounds(290, 520, 120, 32);
            btnSil.Text = "Sil"; btnSil.SetBounds(420, 520, 120, 32);
            tabAdres.Controls.AddRange(new Control[] { btnListele, btnKaydet, btnSil });

            int y = 12;
            Alan(tabBolge, "Bölge Kodu", txtBolgeKodu, ref y);
            Alan(tabBolge, "Alt Bölge Kodu", txtAltBolgeKodu, ref y);
            Alan(tabBolge, "Açıklama", txtAciklama, ref y);
            btnBolgeKaydet.Text = "Bölge Kaydet"; btnBolgeKaydet.SetBounds(160, y, 150, 32);
            btnAltBolgeKaydet.Text = "Alt Bölge Kaydet"; btnAltBolgeKaydet.SetBounds(320, y, 150, 32);
            tabBolge.Controls.Add(btnBolgeKaydet);
            tabBolge.Controls.Add(btnAltBolgeKaydet);
            y += 60;
            Alan(tabBolge, "Rampa Depo No", txtRampaDepo, ref y);
            Alan(tabBolge, "Rampa Kodu", txtRampaKodu, ref y);
            btnRampaKaydet.Text = "Rampa Kaydet"; btnRampaKaydet.SetBounds(160, y, 150, 32);
            tabBolge.Controls.Add(btnRampaKaydet);

            // The list made at load filters on txtAlan[0], which is empty at that point.
            Load += delegate { Listele(); };
            btnListele.Click += delegate { Listele(); };
            dgvAdresler.SelectionChanged += new EventHandler(dgvAdresler_SelectionChanged);
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            btnSil.Click += new EventHandler(btnSil_Click);
            // Each of these three handlers does nothing, and shows no message, when a required box
            // is empty; saving a sub-region needs the region code too.
            btnBolgeKaydet.Click += delegate { if (txtBolgeKodu.Text != "") new BolgeKodu().BolgeKoduKaydet(txtBolgeKodu.Text, txtAciklama.Text); };
            btnAltBolgeKaydet.Click += delegate { if (txtBolgeKodu.Text != "" && txtAltBolgeKodu.Text != "") new AltBolgeKodu().AltBolgeKoduKaydet(txtBolgeKodu.Text, txtAltBolgeKodu.Text, txtAciklama.Text); };
            btnRampaKaydet.Click += delegate { if (txtRampaDepo.Text != "" && txtRampaKodu.Text != "") new RampaKodu().RampaKoduKaydet(txtRampaDepo.Text, txtRampaKodu.Text); };
        }

        /// <summary>
        /// Places a caption and a control in one row of a tab and moves y down by 32 so the next
        /// call lands below; the label sits 4 pixels lower to line up with the box text.
        /// </summary>
        private static void Alan(Control sayfa, string baslik, Control kontrol, ref int y)
        {
            Label lbl = new Label();
            lbl.Text = baslik;
            lbl.SetBounds(8, y + 4, 150, 24);
            kontrol.SetBounds(160, y, 300, 26);
            sayfa.Controls.Add(lbl);
            sayfa.Controls.Add(kontrol);
            y += 32;
        }

        private void Listele()
        {
            try
            {
                // The column list comes from kolonlar, so the grid columns carry exactly the names
                // the selection handler reads. The depot number goes in as a parameter, and any
                // error is only shown in a message box.
                SqlDataAdapter da = new SqlDataAdapter("SELECT " + string.Join(",", kolonlar) + " FROM MBTADRESKODLARI WHERE DEPONO=@depoNo ORDER BY ADRESKODU", WS.frmServerGiris.connString);
                da.SelectCommand.Parameters.AddWithValue("@depoNo", txtAlan[0].Text);
                DataTable dt = new DataTable();
                da.Fill(dt);
                dgvAdresler.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvAdresler_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvAdresler.CurrentRow == null || dgvAdresler.CurrentRow.Index < 0) return;
            for (int i = 0; i < kolonlar.Length; i++)
                txtAlan[i].Text = Convert.ToString(dgvAdresler.CurrentRow.Cells[kolonlar[i]].Value);
        }

        /// <summary>
        /// Accepts a comma or a dot as the decimal sign: "12,5" becomes "12.5" and parses to 12.5
        /// under the invariant culture. Text that still fails, such as "1.234,5" turning into
        /// "1.234.5", or an empty box, yields 0, because TryParse sets the out value to 0 on
        /// failure.
        /// </summary>
        private static double Sayi(TextBox kutu)
        {
            double deger;
            double.TryParse(kutu.Text.Replace(",", "."), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out deger);
            return deger;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Depot number and address code are both required; without them nothing is saved and
            // no message is shown.
            if (txtAlan[0].Text == "" || txtAlan[1].Text == "") return;
            // Arguments follow kolonlar by index: dimensions and maximum weight go through Sayi as
            // numbers, and the stock code, priority, region, sub-region and type go as typed text.
            SistemIslemleri.adresKaydet(txtAlan[0].Text, txtAlan[1].Text, Sayi(txtAlan[2]), Sayi(txtAlan[3]), Sayi(txtAlan[4]), Sayi(txtAlan[5]),
                txtAlan[6].Text, txtAlan[7].Text, txtAlan[8].Text, txtAlan[9].Text, txtAlan[10].Text);
            Listele();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (txtAlan[0].Text == "" || txtAlan[1].Text == "") return;
            // Any answer but Yes cancels the delete.
            if (MessageBox.Show(txtAlan[1].Text + " adresi silinecek. Onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            SistemIslemleri.adresSil(txtAlan[0].Text, txtAlan[1].Text);
            Listele();
        }
    }
}
