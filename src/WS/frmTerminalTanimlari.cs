/*
 * Lays out two tabs, one for terminals and one for printer assignments, each with a read-only grid
 * above a column of edit fields and save/delete buttons. Listele fills both grids directly from
 * the database through frmServerGiris.connString. It runs on load and after each save or delete
 * that goes ahead, so the grids show the result. Selecting a grid row copies its cells into that
 * tab's fields, and the buttons then hand those field values to SistemIslemleri. Besides the
 * visible fields, the selected terminal's licence values and the selected printer's ID are held in
 * fields between row selection and the button click.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Terminal and printer definitions (menus "Terminal Tanımları" and "Yazıcı Tanımları"):
    /// MBTTERMINALLER and MBTYAZICITANIMLARI, saved and deleted through SistemIslemleri
    /// (terminalKaydet/terminalSil, terminalYaziciKaydet/terminalYaziciSil). A terminal's licence
    /// number and date are shown but kept as they are: this screen does not issue licences.
    /// </summary>
    public class frmTerminalTanimlari : Form
    {
        TabControl tabControl1 = new TabControl();
        DataGridView dgvTerminaller = new DataGridView();
        TextBox txtTerminalNo = new TextBox();
        TextBox txtTerminalDepoNo = new TextBox();
        CheckBox chkTerminalAktif = new CheckBox();
        TextBox txtPortNo = new TextBox();
        Label lblLisans = new Label();
        Button btnTerminalKaydet = new Button();
        Button btnTerminalSil = new Button();
        /// <summary>
        /// Licence number and date of the selected terminal row. They are not editable and are sent
        /// back as they are on save. The date is 1900-01-01 when no row has been read, when the
        /// TARIH cell does not parse, or when the terminal is new.
        /// </summary>
        string lisansNo = "";
        DateTime lisansTarihi = new DateTime(1900, 1, 1);

        DataGridView dgvYazicilar = new DataGridView();
        TextBox txtYaziciTerminalNo = new TextBox();
        ComboBox cmbYazici = new ComboBox();
        ComboBox cmbTipi = new ComboBox();
        TextBox txtYaziciDepoNo = new TextBox();
        CheckBox chkYaziciAktif = new CheckBox();
        ComboBox cmbYazdirmaTipi = new ComboBox();
        TextBox txtBilgisayarAdi = new TextBox();
        TextBox txtSiraNo = new TextBox();
        Button btnYaziciKaydet = new Button();
        Button btnYaziciSil = new Button();
        /// <summary>
        /// MBTYAZICITANIMLARI ID of the selected printer row. It is empty until a row is selected
        /// and again after a delete, and while it is empty the delete button does nothing.
        /// </summary>
        string secilenYaziciID = "";

        public frmTerminalTanimlari()
        {
            Text = "Terminal ve Yazıcı Tanımları";
            ClientSize = new Size(900, 600);
            tabControl1.Dock = DockStyle.Fill;
            TabPage tabTerminal = new TabPage("Terminaller");
            TabPage tabYazici = new TabPage("Yazıcılar");
            tabControl1.TabPages.Add(tabTerminal);
            tabControl1.TabPages.Add(tabYazici);
            Controls.Add(tabControl1);

            Izgara(dgvTerminaller, tabTerminal);
            // Fields start at y 300, just below the grid that Izgara places at y 8 with height
            // 280. Each Alan call adds 30, so the four terminal fields take y 300 to 390, the
            // licence label sits at 420 and the buttons at 454.
            int y = 300;
            Alan(tabTerminal, "Terminal No", txtTerminalNo, ref y);
            Alan(tabTerminal, "Depo No", txtTerminalDepoNo, ref y);
            Alan(tabTerminal, "Port No", txtPortNo, ref y);
            Alan(tabTerminal, "Aktif", chkTerminalAktif, ref y);
            lblLisans.SetBounds(140, y, 500, 24); tabTerminal.Controls.Add(lblLisans); y += 34;
            btnTerminalKaydet.Text = "Kaydet"; btnTerminalKaydet.SetBounds(140, y, 120, 32);
            btnTerminalSil.Text = "Sil"; btnTerminalSil.SetBounds(270, y, 120, 32);
            tabTerminal.Controls.Add(btnTerminalKaydet);
            tabTerminal.Controls.Add(btnTerminalSil);

            Izgara(dgvYazicilar, tabYazici);
            // The same start for the printer tab: eight fields take y 300 to 510, and the buttons
            // land at 540.
            y = 300;
            Alan(tabYazici, "Terminal No", txtYaziciTerminalNo, ref y);
            Alan(tabYazici, "Yazıcı", cmbYazici, ref y);
            Alan(tabYazici, "Tipi", cmbTipi, ref y);
            Alan(tabYazici, "Depo No", txtYaziciDepoNo, ref y);
            Alan(tabYazici, "Yazdırma Tipi", cmbYazdirmaTipi, ref y);
            Alan(tabYazici, "Bilgisayar Adı", txtBilgisayarAdi, ref y);
            Alan(tabYazici, "Sıra No", txtSiraNo, ref y);
            Alan(tabYazici, "Aktif", chkYaziciAktif, ref y);
            btnYaziciKaydet.Text = "Kaydet"; btnYaziciKaydet.SetBounds(140, y, 120, 32);
            btnYaziciSil.Text = "Sil"; btnYaziciSil.SetBounds(270, y, 120, 32);
            tabYazici.Controls.Add(btnYaziciKaydet);
            tabYazici.Controls.Add(btnYaziciSil);
            cmbTipi.Items.AddRange(new object[] { "ETIKET", "EVRAK", "SEVKIYAT" });
            cmbYazdirmaTipi.Items.AddRange(new object[] { "SERVER", "LOKAL" });
            // Selecting the first entries means a new printer definition has a type and a print
            // mode even if the user never opens these lists; the save button requires a type.
            cmbTipi.SelectedIndex = 0;
            cmbYazdirmaTipi.SelectedIndex = 0;
            chkTerminalAktif.Checked = chkYaziciAktif.Checked = true;
            // Defaults to this machine's name; selecting a printer row replaces it with the stored
            // value.
            txtBilgisayarAdi.Text = Environment.MachineName;

            Load += new EventHandler(frmTerminalTanimlari_Load);
            dgvTerminaller.SelectionChanged += new EventHandler(dgvTerminaller_SelectionChanged);
            dgvYazicilar.SelectionChanged += new EventHandler(dgvYazicilar_SelectionChanged);
            btnTerminalKaydet.Click += new EventHandler(btnTerminalKaydet_Click);
            btnTerminalSil.Click += new EventHandler(btnTerminalSil_Click);
            btnYaziciKaydet.Click += new EventHandler(btnYaziciKaydet_Click);
            btnYaziciSil.Click += new EventHandler(btnYaziciSil_Click);
        }

        /// <summary>
        /// Sets a grid up for viewing only: no cell edits, no blank new row, and one whole row at a
        /// time. CurrentRow is then the single row whose cells the SelectionChanged handlers copy.
        /// </summary>
        private static void Izgara(DataGridView dgv, Control sayfa)
        {
            dgv.SetBounds(8, 8, 870, 280);
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.MultiSelect = false;
            sayfa.Controls.Add(dgv);
        }

        /// <summary>
        /// Places the caption at x 8 and the control at x 140 on row y, then advances y by 30
        /// through the ref parameter so successive calls stack rows. The caption is 4 pixels lower
        /// to line up with the control's text.
        /// </summary>
        private static void Alan(Control sayfa, string baslik, Control kontrol, ref int y)
        {
            Label lbl = new Label();
            lbl.Text = baslik;
            lbl.SetBounds(8, y + 4, 130, 24);
            kontrol.SetBounds(140, y, 300, 26);
            sayfa.Controls.Add(lbl);
            sayfa.Controls.Add(kontrol);
            y += 30;
        }

        private void frmTerminalTanimlari_Load(object sender, EventArgs e)
        {
            try
            {
                // Any failure while listing installed printers is swallowed and leaves the list
                // empty. A stored printer name can still be shown or typed, because the combo box
                // keeps its default editable style.
                foreach (string yazici in PrinterSettings.InstalledPrinters) cmbYazici.Items.Add(yazici);
            }
            catch
            {
            }
            Listele();
        }

        /// <summary>
        /// SqlDataAdapter.Fill opens and closes the connection itself; any SQL error propagates to
        /// the caller.
        /// </summary>
        private static DataTable Tablo(string sql)
        {
            DataTable dt = new DataTable();
            new SqlDataAdapter(sql, frmServerGiris.connString).Fill(dt);
            return dt;
        }

        /// <summary>
        /// Reloads both grids in full, terminals first. An error shows its message; if the terminal
        /// query succeeded, only the printer grid keeps its old rows, otherwise both do.
        /// </summary>
        private void Listele()
        {
            try
            {
                dgvTerminaller.DataSource = Tablo("SELECT TERMINALNO,LISANSNO,DEPONO,AKTIF,TARIH,PORTNO FROM MBTTERMINALLER ORDER BY TERMINALNO");
                dgvYazicilar.DataSource = Tablo("SELECT ID,TERMINALNO,YAZICI,TIPI,DEPONO,AKTIF,YAZDIRMATIPI,BILGISAYARADI,SIRANO FROM MBTYAZICITANIMLARI ORDER BY TERMINALNO,TIPI");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads a cell of the current row by column name as text. Convert.ToString turns DBNull
        /// into an empty string, so a NULL column clears the field. CurrentRow is dereferenced
        /// here, so callers check it first.
        /// </summary>
        private static string Hucre(DataGridView dgv, string kolon)
        {
            return Convert.ToString(dgv.CurrentRow.Cells[kolon].Value);
        }

        private void dgvTerminaller_SelectionChanged(object sender, EventArgs e)
        {
            // The handler can fire while the grid is rebound or emptied, when there may be no
            // current row.
            if (dgvTerminaller.CurrentRow == null || dgvTerminaller.CurrentRow.Index < 0) return;
            txtTerminalNo.Text = Hucre(dgvTerminaller, "TERMINALNO");
            txtTerminalDepoNo.Text = Hucre(dgvTerminaller, "DEPONO");
            txtPortNo.Text = Hucre(dgvTerminaller, "PORTNO");
            // "1" covers a numeric AKTIF column. A bit column reads as "True" through
            // Convert.ToString, hence the upper-case compare.
            chkTerminalAktif.Checked = Hucre(dgvTerminaller, "AKTIF") == "1" || Hucre(dgvTerminaller, "AKTIF").ToUpper() == "TRUE";
            lisansNo = Hucre(dgvTerminaller, "LISANSNO");
            // An empty or unparsable TARIH falls back to 1900-01-01, so the label always shows a
            // date.
            if (!DateTime.TryParse(Hucre(dgvTerminaller, "TARIH"), out lisansTarihi)) lisansTarihi = new DateTime(1900, 1, 1);
            lblLisans.Text = "Lisans: " + lisansNo + "  " + lisansTarihi.ToShortDateString();
        }

        private void btnTerminalKaydet_Click(object sender, EventArgs e)
        {
            // An empty terminal number moves the focus there and saves nothing.
            if (txtTerminalNo.Text == "") { txtTerminalNo.Focus(); return; }
            // For an existing terminal, the licence read from its selected row is passed back
            // unchanged. For a new number, the values left over from an earlier selection must be
            // cleared, or that row's licence would be copied onto the new terminal.
            if (!SistemIslemleri.terminalVarmi(txtTerminalNo.Text))
            {
                // A new terminal starts without a licence.
                lisansNo = "";
                lisansTarihi = new DateTime(1900, 1, 1);
            }
            // The active flag is sent as 1 or 0.
            SistemIslemleri.terminalKaydet(txtTerminalNo.Text, lisansNo, txtTerminalDepoNo.Text, chkTerminalAktif.Checked ? 1 : 0, lisansTarihi, txtPortNo.Text);
            Listele();
        }

        private void btnTerminalSil_Click(object sender, EventArgs e)
        {
            // Deletion goes by the number in the text box, not by the selected row, and happens
            // only after a Yes answer.
            if (txtTerminalNo.Text == "") return;
            if (MessageBox.Show(txtTerminalNo.Text + " terminali silinecek. Onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            SistemIslemleri.terminalSil(txtTerminalNo.Text);
            Listele();
        }

        private void dgvYazicilar_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvYazicilar.CurrentRow == null || dgvYazicilar.CurrentRow.Index < 0) return;
            // The ID is used only by the delete button; saving sends the field values alone.
            secilenYaziciID = Hucre(dgvYazicilar, "ID");
            txtYaziciTerminalNo.Text = Hucre(dgvYazicilar, "TERMINALNO");
            // Setting Text on the editable combo box shows the stored name even when it is not
            // among the installed printers or the fixed entries.
            cmbYazici.Text = Hucre(dgvYazicilar, "YAZICI");
            cmbTipi.Text = Hucre(dgvYazicilar, "TIPI");
            txtYaziciDepoNo.Text = Hucre(dgvYazicilar, "DEPONO");
            cmbYazdirmaTipi.Text = Hucre(dgvYazicilar, "YAZDIRMATIPI");
            txtBilgisayarAdi.Text = Hucre(dgvYazicilar, "BILGISAYARADI");
            txtSiraNo.Text = Hucre(dgvYazicilar, "SIRANO");
            chkYaziciAktif.Checked = Hucre(dgvYazicilar, "AKTIF") == "1" || Hucre(dgvYazicilar, "AKTIF").ToUpper() == "TRUE";
        }

        private void btnYaziciKaydet_Click(object sender, EventArgs e)
        {
            // Terminal number, printer and type are required; if one is missing, the method
            // returns without a message.
            if (txtYaziciTerminalNo.Text == "" || cmbYazici.Text == "" || cmbTipi.Text == "") return;
            SistemIslemleri.terminalYaziciKaydet(txtYaziciTerminalNo.Text, cmbYazici.Text, cmbTipi.Text, txtYaziciDepoNo.Text,
                chkYaziciAktif.Checked ? 1 : 0, cmbYazdirmaTipi.Text, txtBilgisayarAdi.Text, txtSiraNo.Text);
            Listele();
        }

        private void btnYaziciSil_Click(object sender, EventArgs e)
        {
            if (secilenYaziciID == "") return;
            if (MessageBox.Show("Seçili yazıcı tanımı silinecek. Onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            SistemIslemleri.terminalYaziciSil(secilenYaziciID);
            // Cleared after the delete so a second click cannot send the removed ID again before
            // another row is selected.
            secilenYaziciID = "";
            Listele();
        }
    }
}
