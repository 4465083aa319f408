/*
 * Looks up a stock item by scanned barcode or typed code and shows its units, depot quantity and
 * prices on a handheld terminal form, pulling each value from the web service held in `ws`. A
 * lookup on the İşlem tab fills the stock fields, the unit names and the unit coefficients.
 * Selecting the unit then refreshes the Miktarlar tab, which multiplies the depot quantity by the
 * chosen unit's coefficient ratio. The Arama tab searches by code or name and hands the chosen
 * code back through the same lookup path. `ws.Url` must be set in Load before any service call,
 * and `islemYapilanDepoNo` follows the depot combo. Printing builds a command string and writes it
 * to a serial port.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Web.Services.Discovery;
using System.Windows.Forms;
namespace WS
{
    public partial class frmTerminalStokGorBT : Form
    {
        /// <summary>
        /// One service proxy per form instance; its Url is only assigned in the Load handler, so
        /// service calls made before Load use whatever default the proxy carries.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        /// <summary>
        /// Copied from the found stock row's `sto_detay_takip` column and reset to 0 when no stock
        /// is found.
        /// </summary>
        public int sto_detay_takip = 0;

        /// <summary>
        /// Parsed from the text before the first ';' of the selected depot item, so it changes
        /// every time the depot combo changes.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public float cevrim = 1;
        /// <summary>
        /// Unit coefficients of the current stock, with any '-' removed before parsing, so a stored
        /// "-12" becomes 12; they stay 1 until a stock is found and go back to 1 on reset.
        /// </summary>
        public float pay1 = 1;
        public float payda1 = 1; public float payda2 = 1; public float payda3 = 1; public float payda4 = 1;
        /// <summary>
        /// Set to true only when the first returned row is not in the Deleted state.
        /// </summary>
        public bool stokBulundumu = false;

        string secilenStokKodu = "";
        string secilenStokAdi = "";

        string strInputCharANK = ((char)27).ToString() + "Y" + ((char)1).ToString();
        string strBuff = " ";
        /// <summary>
        /// Character 13, a carriage return.
        /// </summary>
        string strCR = ((char)13).ToString();

        public frmTerminalStokGorBT()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Steers focus on tab change, and makes sure no tab acts until a depot is chosen.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
            }
            else
            {
                // The Miktarlar tab recalculates quantity and prices for the current stock and
                // unit whenever it is opened.
                if (tabControl1.SelectedIndex == 1)
                {
                    pictureBoxArama_Click(sender, e);
                    txtBarkod.Focus();
                }
                if (tabControl1.SelectedIndex == 2)
                {

                    txtStokKoduArama.Focus();
                }
            }
        }

        /// <summary>
        /// Closes the form at once when the connectivity test fails; otherwise the service URL must
        /// be assigned before DepolariYukle and any later lookup run.
        /// </summary>
        private void frmTerminalStokGorBT_Load(object sender, EventArgs e)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                ws.Url = frmTerminalGiris.WebServisUrl;
                DepolariYukle();

                txtBarkod.Focus();
            }
        }

        /// <summary>
        /// Fills the depot combo from the already loaded `Terminal_Depolar.depolistesi` rather than
        /// calling the service, then preselects the user's default depot and applies the
        /// permissions.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // Looks for the default depot number followed by ';' inside each item; the first
                // match in list order wins.
                if (cmbDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            // With no match, the first depot becomes the selection, which also fires
            // cmbDepo_SelectedIndexChanged and sets islemYapilanDepoNo.
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;

            // Users without the other-depot stock right or supervisor right stay locked to the
            // preselected depot.
            if (Terminal_KullaniciYetkileri.DIGER_DEPO_STOK_GOR == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                cmbDepo.Enabled = true;
            }
            else
            {
                cmbDepo.Enabled = false;
            }


            if (Terminal_KullaniciYetkileri.DIGER_DEPO_FIYAT_GOR == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                txtDepodakiFiyat.Visible = true;
                lblDepodakiFiyat.Visible = true;
            }
            else
            {
                txtDepodakiFiyat.Visible = false;
                lblDepodakiFiyat.Visible = true;
            }

        }
        /// <summary>
        /// Builds the same depot list from the service's DEPOLAR table, as "number;name" items,
        /// skipping rows in the Deleted state; a missing table leaves the combo empty and returns
        /// before any selection or permission step.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable dt = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                }
            }
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;

            if (Terminal_KullaniciYetkileri.DIGER_DEPO_STOK_GOR == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                cmbDepo.Enabled = true;
            }
            else
            {
                cmbDepo.Enabled = false;
            }


            if (Terminal_KullaniciYetkileri.DIGER_DEPO_FIYAT_GOR == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                txtDepodakiFiyat.Visible = true;
                lblDepodakiFiyat.Visible = true;
            }
            else
            {
                txtDepodakiFiyat.Visible = false;
                lblDepodakiFiyat.Visible = true;
            }

        }
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Enter with a non-empty barcode starts a barcode lookup; an empty field just keeps the
        /// focus there.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                {
                    txtBarkod.Focus();
                }
            }
        }


        /// <summary>
        /// Same as the barcode handler, but looks the entry up as a stock code; btnDevam_Click also
        /// calls this directly with a synthetic Enter key.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                }
                else
                {
                    txtStokKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Decodes a base64 image sent by the service. The bitmap is read from a stream that is
        /// disposed on return, and a copy that does not depend on the stream is returned.
        /// </summary>
        System.Drawing.Bitmap DeserializeImage(string base64Data)
        {
            using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(base64Data)))
            {
                using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(stream))
                {
                    return resizeBitmap(image, image.Width, image.Height);
                }
            }
        }

        /// <summary>
        /// Central lookup: turns a barcode or stock code into a stock row and fills the İşlem tab,
        /// unit list and coefficients, or clears everything and marks the input red when nothing is
        /// found; an empty Tipi does nothing.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                if (Tipi != "")
                {
                    stokBulundumu = false;

                    bool teraziBarkodu = false;
                    double miktarYurekli = 0;
                    string stokKoduYurekli = "";

                    // Scale-label handling: a 13-character code starting with 20 to 29, when the
                    // login form enables it, is split into a stock code and a quantity. For
                    // example "2012345012509" gives code "2012345" and "01250" / 1000 = 1.25.
                    if (StokKoduYadaBarkodu.Length >= 2 &&
                        (StokKoduYadaBarkodu.Substring(0, 2) == "20" || StokKoduYadaBarkodu.Substring(0, 2) == "21" ||
                        StokKoduYadaBarkodu.Substring(0, 2) == "22" || StokKoduYadaBarkodu.Substring(0, 2) == "23" ||
                        StokKoduYadaBarkodu.Substring(0, 2) == "24" || StokKoduYadaBarkodu.Substring(0, 2) == "25" ||
                        StokKoduYadaBarkodu.Substring(0, 2) == "26" || StokKoduYadaBarkodu.Substring(0, 2) == "27" ||
                        StokKoduYadaBarkodu.Substring(0, 2) == "28" || StokKoduYadaBarkodu.Substring(0, 2) == "29") &&
                        frmTerminalGiris.teraziBarkoduUygulamasiVarmi && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziBarkodu = true;
                            stokKoduYurekli = StokKoduYadaBarkodu.Substring(0, 7);
                            miktarYurekli = (double.Parse(StokKoduYadaBarkodu.Substring(7, 5))) / 1000;
                            // From here on the entry is treated as a stock code, so the StokGetir
                            // branch runs instead of the barcode query.
                            Tipi = "STOKKODU";
                            StokKoduYadaBarkodu = stokKoduYurekli;
                        }
                    }

                    // Cleared before the query so a failed lookup leaves no units from the
                    // previous stock.
                    cmbBirim.Items.Clear();

                    DataSet ds = new DataSet();
                    if (Tipi == "BARKOD")
                    {
                        // Barcode lookups pass the user's default depot number, not the depot
                        // selected in the combo.
                        ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, frmTerminalGiris.kullaniciVarsayilanDepoNo);
                    }
                    else
                    {
                        ds = ws.StokGetir(StokKoduYadaBarkodu);
                    }
                    DataTable dt = new DataTable();
                    // The table name must match the service's result set, BARKOD_TANIMLARI for
                    // barcodes and STOKLAR for stock codes.
                    if (Tipi == "BARKOD")
                    {
                        dt = ds.Tables["BARKOD_TANIMLARI"];
                    }
                    else
                    {
                        dt = ds.Tables["STOKLAR"];
                    }


                    if (dt.Rows.Count > 0)
                    {
                        // Only the first row is used when the service returns several.
                        DataRow dr = dt.Rows[0];
                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                        }
                        else
                        {
                            txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                        }

                        if (dr.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu = true;
                            txtStokKodu.Text = dr["sto_kod"].ToString();
                            txtStokAdi.Text = dr["sto_isim"].ToString();


                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            lblBirimAdi2.Text = dr["sto_birim2_ad"].ToString();
                            lblBirimAdi3.Text = dr["sto_birim3_ad"].ToString();
                            lblBirimAdi4.Text = dr["sto_birim4_ad"].ToString();

                            // `pay1` and `payda1` both come from the first unit's coefficient, so
                            // unit 1 always converts at a ratio of 1.
                            pay1 = float.Parse(dr["sto_birim1_katsayi"].ToString().Replace("-", ""));
                            payda1 = float.Parse(dr["sto_birim1_katsayi"].ToString().Replace("-", ""));
                            payda2 = float.Parse(dr["sto_birim2_katsayi"].ToString().Replace("-", ""));
                            payda3 = float.Parse(dr["sto_birim3_katsayi"].ToString().Replace("-", ""));
                            payda4 = float.Parse(dr["sto_birim4_katsayi"].ToString().Replace("-", ""));

                            // An empty first-unit name is shown as "ADET"; the other units are
                            // added only when named, so combo positions can be fewer than four.
                            if (dr["sto_birim1_ad"].ToString() == "") cmbBirim.Items.Add("ADET");
                            else cmbBirim.Items.Add(dr["sto_birim1_ad"].ToString());
                            if (dr["sto_birim2_ad"].ToString() != "") cmbBirim.Items.Add(dr["sto_birim2_ad"].ToString());
                            if (dr["sto_birim3_ad"].ToString() != "") cmbBirim.Items.Add(dr["sto_birim3_ad"].ToString());
                            if (dr["sto_birim4_ad"].ToString() != "") cmbBirim.Items.Add(dr["sto_birim4_ad"].ToString());
                            // Set after the coefficients and txtStokKodu are filled, because this
                            // selection fires cmbBirim_SelectedIndexChanged, which recalculates
                            // quantities for the new stock.
                            cmbBirim.SelectedIndex = 0;

                            sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());

                            if (Tipi == "BARKOD")
                            {
                                txtBarkod.SelectAll();
                                txtBarkod.Focus();
                            }
                            else
                            {
                                // A stock-code lookup also asks the service for the item's
                                // barcode, so both fields end up filled.
                                txtBarkod.Text = ws.stokBarkodNe(txtStokKodu.Text);
                                txtStokKodu.SelectAll();
                                txtStokKodu.Focus();
                            }
                        }
                    }
                    else
                    {
                        stokBulundumu = false;
                        // Resets the coefficients and clears both input fields before the failed
                        // field is marked red and refocused.
                        EvrakBaslangicDegerleri();

                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.BackColor = System.Drawing.Color.Red;
                            txtBarkod.SelectAll();
                            txtBarkod.Focus();
                        }
                        else
                        {
                            txtStokKodu.BackColor = System.Drawing.Color.Red;
                            txtStokKodu.SelectAll();
                            txtStokKodu.Focus();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Fills the label preview panel: name, depot price, unit price, price-change and print
        /// dates, the local-production image and a Code39 barcode image, all queried for
        /// `islemYapilanDepoNo`.
        /// </summary>
        private void EtiketTasarimiGoster(string stokKoduEtiket)
        {
            lblStokAdi.Text = txtStokAdi.Text;
            string stokFiyati = ws.stokFiyatiNe(stokKoduEtiket, islemYapilanDepoNo.ToString());
            lblStokFiyat.Text = stokFiyati;

            string birimFiyatTipi = ws.parametreDegerOku("BIRIMFIYATBIRIMNO", "-1");
            string birimFiyat = "";
            // A BIRIMFIYATBIRIMNO value of "-1" lets the service compute the unit price; any other
            // value is passed on as the unit number to price by.
            if (birimFiyatTipi == "-1")
            {
                birimFiyat = ws.stokBirimFiyatiHesaplayarakBul(stokKoduEtiket, islemYapilanDepoNo.ToString());
            }
            else
            {
                birimFiyat = ws.stokBirimFiyatiNe(stokKoduEtiket, islemYapilanDepoNo.ToString(), birimFiyatTipi);
            }
            lblStokBirimFiyat.Text = birimFiyat;
            lblStokBirim.Text = lblBirimAdi.Text;
            string fiyatDegisiklikTarihi = string.Format("{0:dd-MM-yyyy}", ws.stokFiyatiDegisiklikTarihi(stokKoduEtiket, islemYapilanDepoNo.ToString()), DateTime.Now);
            lblStokFiyatDegisiklikTarihi.Text = fiyatDegisiklikTarihi;

            // The print date is always the current device date.
            string etiketBasimTarihi = string.Format("{0:dd-MM-yyyy}", DateTime.Now);
            lblStokEtiketBasimTarihi.Text = etiketBasimTarihi;

            string yerliUretimKolonu = ws.parametreDegerOku("YERLIURETIMKOLONU", "-1");
            string yerliUretimMi = "";
            // An empty parameter counts as "TAKIP YOK", while "-1" does not, so a "-1" value still
            // leads to the local-production query.
            if (yerliUretimKolonu == "") yerliUretimKolonu = "TAKIP YOK";
            if (yerliUretimKolonu != "TAKIP YOK")
            {
                if (ws.stokYerliUretimMi(stokKoduEtiket))
                {
                    yerliUretimMi = "E";
                }
                else
                {
                    yerliUretimMi = "H";
                }
            }
            else
            {
                yerliUretimMi = "TY";
            }

            if (ws.stokYerliUretimMi(stokKoduEtiket) == true && yerliUretimKolonu != "TAKIP YOK")
            {
                pcbYerliUretim.Visible = true;
            }
            else
            {
                // Shrinking the picture to 0×0 hides it without touching Visible.
                pcbYerliUretim.Size = new Size(0, 0);
            }


            string sBarkodKodu = ws.stokBarkodNe(txtStokKodu.Text);
            // When the service returns "0" or an empty barcode, a fixed code is used so an image
            // can still be drawn.
            if (sBarkodKodu == "0" || sBarkodKodu == "") sBarkodKodu = "8690510115503";

            // The service returns the Code39 image as base64 text, which DeserializeImage turns
            // into a bitmap.
            pcbStokBarkodu.Image = DeserializeImage(ws.Code39(sBarkodKodu, 10, true, stokKoduEtiket));
        }
        /// <summary>
        /// Returns the form to its empty state: coefficients back to 1 (so any unit converts at 1),
        /// unit list cleared, and the quantity and price labels set to zero text.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;

            pay1 = 1;
            payda1 = 1; payda2 = 1; payda3 = 1; payda4 = 1;

            cmbBirim.Items.Clear();

            sto_detay_takip = 0;
            lblBirimAdi.Text = "";
            lblBirimAdi2.Text = "";
            lblBirimAdi3.Text = "";
            lblBirimAdi4.Text = "";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            lblDepodakiFiyati.Text = "0.000";
            lblDepodakiMiktar.Text = "0.000";

        }

        /// <summary>
        /// Expects "number;name" items; "3;MERKEZ" gives depot 3. int.Parse throws when the text
        /// before ';' is not a number.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] degistir = cmbDepo.Text.Split(';');
            string depAdi = degistir[0];
            islemYapilanDepoNo = int.Parse(depAdi);
            // The price-list field follows the depot number, and pictureBoxArama_Click uses it
            // when reading prices.
            txtFiyatListesi.Text = depAdi;
        }

        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter moves from the code field to the name field, then on to the search button, so a
        /// search takes two Enter presses and a button press.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnArama.Focus();
            }
        }

        /// <summary>
        /// Needs at least one of code or name; with both empty the fields turn red and no service
        /// call is made.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.Focus();
            }
            else
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.LightGreen;
                txtStokAdiArama.BackColor = System.Drawing.Color.LightGreen;

                DataSet ds = new DataSet();
                ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable dt = ds.Tables["STOKARAMA"];
                // Cleared before the null check, so a response without a STOKARAMA table leaves an
                // empty list.
                lvListeStokArama.Items.Clear();
                if (dt == null) return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lstItem = new ListViewItem(dr["sto_kod"].ToString());
                        lstItem.SubItems.Add(dr["sto_isim"].ToString());
                        lstItem.SubItems.Add(dr["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(lstItem);
                    }
                }
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Takes the first selected row's code and name and shows the continue button; with no
        /// selection the stored code is left as it was.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenStokAdi = lvListeStokArama.Items[i].SubItems[1].Text;
                    btnDevam.Visible = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Resets the form, runs the normal stock-code lookup for the chosen code, and returns to
        /// the İşlem tab. The stored code is cleared in every case, so a second press without a new
        /// selection does nothing.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 0;
            }
            secilenStokKodu = "";
        }

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }
        /// <summary>
        /// Opens the label-printing form modally only for users with the label-print right or the
        /// supervisor right.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalMarketEtiketBasimi frmE = new frmTerminalMarketEtiketBasimi();
                frmE.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void cmbDepoAnaSayfa_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recalculates the depot quantity and prices for the current stock in the chosen unit. The
        /// quantity is multiplied by pay1 / payda of the selected position; with pay1 = 1 and
        /// payda2 = 12, a depot quantity of 24 shows as 2 at index 1.
        /// </summary>
        private void pictureBoxArama_Click(object sender, EventArgs e)
        {
            float cevrimMiktar = 1;

            // Index 0, no selection (-1) and any index past 3 leave the factor at 1. A zero
            // coefficient also keeps 1 and avoids a division by zero.
            if (cmbBirim.SelectedIndex == 0)
            {
                cevrimMiktar = 1;
            }
            else if (cmbBirim.SelectedIndex == 1)
            {
                if (payda2 != 0)
                {
                    cevrimMiktar = (pay1 / payda2);
                }
            }
            else if (cmbBirim.SelectedIndex == 2)
            {
                if (payda3 != 0)
                {
                    cevrimMiktar = (pay1 / payda3);
                }
            }
            else if (cmbBirim.SelectedIndex == 3)
            {
                if (payda4 != 0)
                {
                    cevrimMiktar = (pay1 / payda4);
                }
            }

            // With no price list the field only takes focus; Convert.ToInt32 below throws a
            // FormatException on non-numeric text.
            if (txtFiyatListesi.Text == "")
            {
                txtFiyatListesi.Focus();
            }
            else
            {
                double dbDeger2;
                dbDeger2 = cevrimMiktar * ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.UtcNow);
                // Quantity is rounded to 3 decimals and both prices to 2 before display.
                txtDepodakiMiktar.Text = Math.Round(dbDeger2, 3).ToString();
                double dbDeger1;
                dbDeger1 = ws.fn_StokSatisFiyati(txtStokKodu.Text, Convert.ToInt32(txtFiyatListesi.Text), islemYapilanDepoNo);
                txtDepodakiFiyat.Text = Math.Round(dbDeger1, 2).ToString();
                double dbdeger3;
                // The general price call passes the constant 1 as its second argument and the
                // price-list number as its third.
                dbdeger3 = ws.fn_StokSatisFiyati(txtStokKodu.Text, 1, Convert.ToInt32(txtFiyatListesi.Text));
                txtGenelFiyat.Text = Math.Round(dbdeger3, 2).ToString();
            }
        }

        /// <summary>
        /// Toggles inputPanel1.Enabled on each click.
        /// </summary>
        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true) inputPanel1.Enabled = false;
            else inputPanel1.Enabled = true;
        }

        /// <summary>
        /// Selecting all on focus lets the next scan replace the previous barcode instead of adding
        /// to it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// A unit change immediately recalculates quantity and prices in the new unit.
        /// </summary>
        private void cmbBirim_SelectedIndexChanged(object sender, EventArgs e)
        {
            pictureBoxArama_Click(sender, e);
        }

        private void txtFiyatListesi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                pictureBoxArama_Click(sender, e);
            }
        }

        /// <summary>
        /// Needs both a barcode and a stock code. It opens the configured serial port at 9600 baud,
        /// 8 data bits, no parity and one stop bit, writes the command string, and the finally
        /// block closes the port even when the write fails; exceptions from Open or WriteLine still
        /// reach the caller.
        /// </summary>
        private void pictureBoxYazdir_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true) inputPanel1.Enabled = false;
            if (txtBarkod.Text == "") return;
            if (txtStokKodu.Text == "") return;

            System.Threading.Thread.Sleep(100);
            SerialPort serialPort1 = new SerialPort(frmTerminalGiris.terminalPortNumarasi, 9600, Parity.None, 8, StopBits.One);
            serialPort1.WriteTimeout = 15000;
            serialPort1.ReadTimeout = 15000;
            try
            {
                if (!serialPort1.IsOpen)
                {
                    serialPort1.Open();
                }
                string sDataTest = GetBarcodeStr(txtBarkod.Text, txtStokKodu.Text);
                // WriteLine appends the port's NewLine after the string, so a line end follows the
                // final command.
                serialPort1.WriteLine(sDataTest);

                serialPort1.WriteTimeout = 1500;
                serialPort1.ReadTimeout = 1500;
            }
            finally
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
            }
        }

        /// <summary>
        /// Builds the printer command string: ESC 'a' 0, the message and CRLF, then GS-prefixed
        /// settings, the barcode length as one character, the barcode, a NUL and a closing GS
        /// block. For a 13-digit barcode the length is character 13, not the text "13".
        /// </summary>
        public static string GetBarcodeStr(string barcode, string msg)
        {
            string cpI = string.Format("{0}|cA", (char)27);
            string rpI = string.Format("{0}|rA", (char)27);
            string la = string.Format("{0}|bC", (char)27);
            string ma = string.Format("{0}|1lF", (char)27);
            string na = string.Format("{0}|75P", (char)27);
            string oa = string.Format("{0}|N", (char)27);
            string pa = string.Format("{0}|uC", (char)27);
            char cescl = (char)27;
            char gstu = (char)29;

            string cmdStr = string.Empty + cescl + "a" + (char)0x00;
            cmdStr = cmdStr + msg + "\r\n"; //msg
            // The length is cast to a single character rather than written as digits, so the
            // receiving side reads it as one value.
            cmdStr = cmdStr + gstu + "h" + (char)80 + gstu + "w" + (char)1 + gstu + "f" + (char)0 + gstu + "H" + (char)2 + gstu + "k" + (char)69 + ((char)barcode.Length).ToString();
            cmdStr = cmdStr + barcode + (char)0x00; //barkod
            cmdStr = cmdStr + gstu + "d" + (char)0x03;
            cmdStr += "\r\n";
            cmdStr += "\r\n";
            cmdStr = cmdStr + gstu + "@";
            cmdStr = cmdStr + cescl + "a" + (char)0x00;
            return cmdStr;
        }

        /// <summary>
        /// Encodes the bitmap as JPEG in memory and returns the bytes; the caller keeps ownership
        /// of the bitmap.
        /// </summary>
        public static byte[] getBytes(Bitmap img)
        {
            MemoryStream ms = new MemoryStream();
            img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            byte[] bmpBytes = ms.ToArray();
            ms.Dispose();
            return bmpBytes;
        }
        /// <summary>
        /// Draws the whole source rectangle scaled into a new bitmap of newX×newY. With the
        /// source's own size, as DeserializeImage uses it, the result is an independent copy that
        /// outlives the source and its stream.
        /// </summary>
        public static Bitmap resizeBitmap(Bitmap original, int newX, int newY)
        {
            Rectangle rctOriginal = new Rectangle(0, 0, original.Width, original.Height);
            Rectangle rctResized = new Rectangle(0, 0, newX, newY);
            Bitmap bmpResized = new Bitmap(newX, newY);
            Graphics grfx = Graphics.FromImage(bmpResized);
            grfx.DrawImage(original, rctResized, rctOriginal, GraphicsUnit.Pixel);
            return bmpResized;
        }





    }
}
