/*
 * Enters an inter-depot order on a handheld terminal. The first tab holds the series, number, date
 * and the exit and target depots. The second tab reads a stock by barcode or code and takes a
 * quantity, and the third lists the order's lines as the web service returns them.
 * islemYapilanDepoNo and hedefDepoNo are re-read from the two combo boxes on each selection
 * change, on each detail load and just before each save. EvrakDetayYukle runs after every number
 * change and every saved line; when the order already has lines it locks the header to their
 * depots and date.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Inter-depot order entry (terminal menu, depot list DEPOLARARASISIPARIS), on the pattern of frmTerminalSiparis:
    /// series/number, exit and target depot, the scanned stock and quantity written as an order line with
    /// DepolarArasiSiparisKaydet (exit depot, then target depot, as IslemlerOflline.EvrakAktarDepoSiparis posts them),
    /// and the order's lines read back with DepolarArasiSiparisGetir, as the controlled transport screens read them.
    /// </summary>
    public partial class frmTerminalDepolarArasiSiparis : Form
    {
        /// <summary>
        /// Load points this proxy at the login form's URL before any of its own service calls.
        /// </summary>
        private WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// The exit depot number, kept in step with cmbDepo; it is 0 when the combo text has no
        /// numeric prefix. It is passed to barcode lookups, the stock-on-hand query and the save.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public int hedefDepoNo = 0;
        /// <summary>
        /// Only StokBilgileriniYukle sets this, and it resets it to false at the start of every
        /// lookup. Clearing the fields after a save leaves it true, so Ekle also checks that the
        /// stock code box is not empty.
        /// </summary>
        public bool stokBulundumu = false;

        public frmTerminalDepolarArasiSiparis()
        {
            InitializeComponent();
        }

        private void frmTerminalDepolarArasiSiparis_Load(object sender, EventArgs e)
        {
            // A failed check closes the form before the URL is set and before any of the service
            // calls that follow.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            ws.Url = frmTerminalGiris.WebServisUrl;

            // The series is chosen in this order. A configured prefix wins, with the user name
            // appended: prefix "D" and user "U1" give "DU1". Next, when series follow the
            // terminal, "M" plus the terminal number is used, so terminal 3 gives "M3". Otherwise
            // the service supplies the series for the user's default depot.
            string eSeri = "";
            if (frmTerminalGiris.EVRAKSERIONEK != "")
                eSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
            else if (frmTerminalGiris.seriNoElterminalineGoremi == true)
                eSeri = "M" + frmTerminalGiris.terminalNo;
            else
                eSeri = ws.SonDepolarArasiEvrakSeri(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString());
            txtEvrakSeri.Text = eSeri;
            // The same call backs the new-document button and Enter on the series box, so the form
            // opens on the number that button would give.
            txtEvrakSira.Text = ws.SonDepolarArasiEvrakNo(txtEvrakSeri.Text).ToString();
            dtEvrakTarihi.Value = DateTime.Today;

            //Depo listesi doldurulur.
            DepolariYukle();
            //Evrak detay bilgileri yüklenir.
            EvrakDetayYukle();
            // Depots are filled before the detail load because EvrakDetayYukle reads the depot
            // numbers from the combos and may lock them.
            txtEvrakSeri.Focus();
        }

        /// <summary>
        /// Both combos get the same dep_dizi strings. DepoSec and DepoNo rely on each string
        /// starting with the depot number and a semicolon.
        /// </summary>
        void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            cmbHedefDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                // The exit depot defaults to the user's default depot, or to the first item when
                // that depot is not listed.
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
                cmbHedefDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            DepoSec(cmbDepo, frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString());
            if (cmbDepo.SelectedIndex < 0 && cmbDepo.Items.Count > 0)
                cmbDepo.SelectedIndex = 0;
            // The target is the first depot other than the exit depot.
            for (int i = 0; i < cmbHedefDepo.Items.Count && cmbHedefDepo.SelectedIndex < 0; i++)
            {
                // With items "1;X" and "2;Y" and exit index 0, i=0 is skipped and index 1 is
                // chosen, which ends the loop. With only one depot the target stays unselected,
                // and Ekle refuses to save.
                if (i != cmbDepo.SelectedIndex)
                    cmbHedefDepo.SelectedIndex = i;
            }
        }

        /// <summary>
        /// Selects the first item starting with the number plus ";", so "1" matches "1;X" but not
        /// "12;X". When nothing matches, the selection is left unchanged.
        /// </summary>
        static void DepoSec(ComboBox cmb, string depoNo)
        {
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                if (cmb.Items[i].ToString().StartsWith(depoNo + ";"))
                {
                    cmb.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Takes the text before the first semicolon, so "12;X" gives 12. Empty or non-numeric text
        /// gives 0.
        /// </summary>
        static int DepoNo(ComboBox cmb)
        {
            int no;
            return int.TryParse(cmb.Text.Split(';')[0], out no) ? no : 0;
        }

        /// <summary>
        /// Each navigation unlocks the header before EvrakDetayYukle, which locks it again only if
        /// the new number already has lines.
        /// </summary>
        void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            cmbHedefDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Shows the depots and date stored on the order, then disables the header so further lines
        /// go to the same depots and date. A stored depot missing from the list leaves the current
        /// selection.
        /// </summary>
        void EvrakUstBilgiKilitle(string cikisDepo, string girisDepo, DateTime tarih)
        {
            DepoSec(cmbDepo, cikisDepo);
            DepoSec(cmbHedefDepo, girisDepo);
            dtEvrakTarihi.Value = tarih;
            cmbDepo.Enabled = false;
            cmbHedefDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }

        /// <summary>The lines of the order shown; an order that has lines keeps its depots and date.</summary>
        void EvrakDetayYukle()
        {
            // Read before the fetch so that an order with no lines uses the depots the user chose.
            islemYapilanDepoNo = DepoNo(cmbDepo);
            hedefDepoNo = DepoNo(cmbHedefDepo);
            lvListeUstBilgi.Items.Clear();
            // Lines are fetched by the series and number as typed. With no table in the result,
            // the list stays empty and the header stays unlocked.
            DataSet ds = ws.DepolarArasiSiparisGetir(txtEvrakSeri.Text, txtEvrakSira.Text);
            DataTable dtGelen = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (dtGelen == null) return;
            for (int i = 0; i < dtGelen.Rows.Count; i++)
            {
                DataRow row = dtGelen.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(row["ssip_RECno"].ToString());
                    lvi.SubItems.Add(row["ssip_stok_kod"].ToString());
                    lvi.SubItems.Add(row["sto_isim"].ToString());
                    lvi.SubItems.Add(row["ssip_miktar"].ToString());
                    lvi.SubItems.Add(row["ssip_teslim_miktar"].ToString());
                    lvi.SubItems.Add(row["ssip_satirno"].ToString());
                    lvListeUstBilgi.Items.Add(lvi);
                    // Locking runs once per non-deleted row, so the header ends on the last row's
                    // values. ssip_tarih is parsed as text in the current culture.
                    EvrakUstBilgiKilitle(row["ssip_cikdepo"].ToString(), row["ssip_girdepo"].ToString(), DateTime.Parse(row["ssip_tarih"].ToString()));
                    islemYapilanDepoNo = DepoNo(cmbDepo);
                    hedefDepoNo = DepoNo(cmbHedefDepo);
                }
            }
        }

        /// <summary>
        /// With no number the first tab is forced back. With a depot unselected, only the focus
        /// moves to that combo and the chosen tab stays.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
            }
            else if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
            }
            else if (cmbHedefDepo.SelectedIndex < 0)
            {
                cmbHedefDepo.Focus();
            }
            else
            {
                if (tabControl1.SelectedIndex == 1)
                    txtBarkod.Focus();

                // Opening the list tab reloads the lines, so it always shows what the service has
                // at that moment.
                if (tabControl1.SelectedIndex == 2)
                    EvrakDetayYukle();
            }
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            islemYapilanDepoNo = DepoNo(cmbDepo);
        }

        private void cmbHedefDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            hedefDepoNo = DepoNo(cmbHedefDepo);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps back one but not below 1, so 1 stays 1. Only empty text is caught, so the text
        /// must be a whole number for int.Parse.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            //Evrak sırasını bir geriye al.
            int evrakSira = int.Parse(txtEvrakSira.Text);
            evrakSira--;
            if (evrakSira <= 0)
                evrakSira = 1;
            txtEvrakSira.Text = evrakSira.ToString();
            EvrakUstBilgiKilitAc();
            EvrakDetayYukle();
        }

        /// <summary>
        /// The header is unlocked first, so a number without lines keeps the depots the user
        /// picked.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            txtEvrakSira.Text = ws.SonDepolarArasiEvrakNo(txtEvrakSeri.Text).ToString();
            EvrakUstBilgiKilitAc();
            EvrakDetayYukle();
        }

        /// <summary>
        /// There is no upper limit, so 7 becomes 8 even if that order does not exist yet.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            //Evrak sırasını bir ileriye al.
            int evrakSira = int.Parse(txtEvrakSira.Text);
            evrakSira++;
            txtEvrakSira.Text = evrakSira.ToString();
            EvrakUstBilgiKilitAc();
            EvrakDetayYukle();
        }

        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                }
                else
                {
                    // The number text is selected so that a scan or typing replaces it.
                    txtEvrakSira.Text = ws.SonDepolarArasiEvrakNo(txtEvrakSeri.Text).ToString();
                    txtEvrakSira.SelectAll();
                    txtEvrakSira.Focus();
                }
            }
        }

        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                }
                else
                {
                    // Unlocking, then loading, is what lets a typed number that already has lines
                    // take over the depots and date.
                    EvrakUstBilgiKilitAc();
                    EvrakDetayYukle();
                    cmbDepo.Focus();
                }
            }
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "")
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                else
                    txtBarkod.Focus();
            }
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                else
                    txtStokKodu.Focus();
            }
        }

        /// <summary>
        /// Barcode lookups pass the exit depot, but code lookups do not. Whichever box was read
        /// turns green on a hit and red on a miss.
        /// </summary>
        void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // Reset first so that a failed lookup leaves Ekle blocked.
            stokBulundumu = false;
            DataSet ds;
            DataTable dtGelen;
            if (Tipi == "BARKOD")
            {
                ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                dtGelen = ds.Tables["BARKOD_TANIMLARI"];
            }
            else
            {
                ds = ws.StokGetir(StokKoduYadaBarkodu);
                dtGelen = ds.Tables["STOKLAR"];
            }
            TextBox okunan = Tipi == "BARKOD" ? txtBarkod : txtStokKodu;

            if (dtGelen != null && dtGelen.Rows.Count > 0)
            {
                DataRow row = dtGelen.Rows[0];
                okunan.BackColor = Color.LightGreen;
                stokBulundumu = true;
                txtStokKodu.Text = row["sto_kod"].ToString();
                txtStokAdi.Text = row["sto_isim"].ToString();
                string birimPntr = row["bar_birimpntr"].ToString();
                // The unit name follows bar_birimpntr: "3" reads sto_birim3_ad, and any other
                // value, such as "1" or empty, falls back to sto_birim1_ad.
                if (birimPntr == "2" || birimPntr == "3" || birimPntr == "4")
                    lblBirimAdi.Text = row["sto_birim" + birimPntr + "_ad"].ToString();
                else
                    lblBirimAdi.Text = row["sto_birim1_ad"].ToString();

                //Bulunan ürün için çıkış deposundaki miktar MessageBox ile kullanıcıya gösterilir.
                double miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                // Shows the exit depot's quantity as of today. The message blocks until it is
                // closed, and then the quantity box gets focus with its text selected.
                MessageBox.Show("Bu Ürün deponuzda : " + miktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else
            {
                // A miss clears the stock fields, including the text just read, before the box is
                // marked red.
                EvrakBaslangicDegerleri();
                okunan.BackColor = Color.Red;
                okunan.SelectAll();
                okunan.Focus();
            }
        }

        /// <summary>
        /// Clears the stock fields and sets the quantity to "0"; lblBirimAdi and stokBulundumu are
        /// left as they are.
        /// </summary>
        void EvrakBaslangicDegerleri()
        {
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtMiktar.Text = "0";
        }

        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Checks run in order: connection, series, number, both depots, found stock, then
        /// quantity. The first failure marks or focuses its field and nothing is saved.
        /// </summary>
        void Ekle()
        {
            double Miktar;
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else if (txtEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = Color.Red;
                txtEvrakSeri.Focus();
            }
            else if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = Color.Red;
                txtEvrakSira.Focus();
            }
            else if (cmbDepo.SelectedIndex < 0 || cmbHedefDepo.SelectedIndex < 0)
            {
                tabControl1.SelectedIndex = 0;
                cmbDepo.Focus();
            }
            else if (stokBulundumu == false || txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
            }
            else if (!double.TryParse(txtMiktar.Text, out Miktar) || Miktar <= 0 || Miktar > 99999999)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else
            {
                txtMiktar.BackColor = Color.LightGreen;
                // Re-read just before the call so the saved line uses the depots the combos show.
                islemYapilanDepoNo = DepoNo(cmbDepo);
                hedefDepoNo = DepoNo(cmbHedefDepo);
                // The call takes the user name and password, the series, the number, the date, the
                // stock, the quantity, the exit depot, the target depot and an empty last
                // argument. The number text has only been checked for being non-empty before
                // int.Parse.
                int[] kayitdurumu = ws.DepolarArasiSiparisKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), dtEvrakTarihi.Value,
                                                                 txtStokKodu.Text, Miktar, islemYapilanDepoNo, hedefDepoNo, "");
                // A first element of -1 or lower is reported as a failure. The fields are cleared
                // either way, so a failed line has to be read again.
                if (kayitdurumu[0] <= -1)
                {
                    MessageBox.Show("Depolar Arası Sipariş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                EvrakBaslangicDegerleri();
                // The reload makes the first saved line lock the header to this order's depots and
                // date.
                EvrakDetayYukle();
                txtBarkod.Focus();
            }
        }
    }
}
