/*
 * Drives a handheld collection screen that records customer payments as cash, card, cheque or
 * promissory-note rows under one document series and sequence number, through the WebService proxy
 * `ws`. On load it points the proxy at the login form's URL, fills the salesperson,
 * responsibility-centre, template and printer lists, builds the series from the terminal number,
 * asks the service for a sequence number and loads any rows already stored under that pair. The
 * header tab picks the customer and document, the payment tab validates one payment and sends it
 * to TahsilatKaydet_V2, and the list tab shows the stored rows and deletes the selected one.
 * Header fields are locked whenever the loaded document has rows and unlocked for a new one, and
 * moving off the header tab runs a lock and day-limit check that can send the user back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalTahsilat : Form
    {
        #region Degiskenler
        /// <summary>
        /// One service proxy per form instance; its Url must be set in Load before any other call,
        /// so every later method depends on Load having run.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        #endregion

        #region Public Degiskenler

        /// <summary>
        /// Set true on load and on close, and false after stepping the sequence number with the
        /// arrow buttons.
        /// </summary>
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Static so a caller can set it before opening the form; Load copies it into the customer
        /// box and Closed clears it so the next opening starts empty.
        /// </summary>
        public static string gelenMusteriKodu = "";

        /// <summary>
        /// Holds only the code part of the chosen salesperson item; it is written by
        /// cmbPlasiyer_SelectedIndexChanged, not set directly by the loaders.
        /// </summary>
        private string secilenPlasiyerKodu = "";
        /// <summary>
        /// Code part of the chosen responsibility-centre item, written by its SelectedIndexChanged
        /// handler and sent twice to TahsilatKaydet_V2.
        /// </summary>
        private string secilenSorumlulukMerkezi = "";
        /// <summary>
        /// Guid of the row last selected in the list; empty means nothing to delete, and the delete
        /// handler resets it after each attempt.
        /// </summary>
        public string secilenSatirID = "";
        #endregion

        #region FormIslemleri
        public frmTerminalTahsilat()
        {
            // Builds the controls and wires the event handlers; no service call happens here
            // because the proxy URL is only set in Load.
            InitializeComponent();
        }
        private void frmTerminalTahsilat_Load(object sender, EventArgs e)
        {
            // Must come first, since every call below goes through this proxy.
            ws.Url = frmTerminalGiris.WebServisUrl;

            yeniEvrakmi = true;

            // Setting index 0 (NAKIT) fires cmbOdemeTipi_SelectedIndexChanged, which hides the
            // bank and due-date fields and resets the entry boxes.
            cmbOdemeTipi.SelectedIndex = 0;
            cmbDovizTipi.SelectedIndex = 0;
            // Filling each combo and selecting an entry fires its SelectedIndexChanged handler,
            // which is what fills secilenPlasiyerKodu and secilenSorumlulukMerkezi.
            PlasiyerleriYukle();
            SorumlulukMerkezleriYukle();
            EtiketTipleri();
            Yazicilar();

            string evrakSeri = "";
            // Series is "M" plus the terminal number, so terminal 5 uses series "M5".
            evrakSeri = "M" + frmTerminalGiris.terminalNo;
            txtEvrakSeri.Text = evrakSeri ;

            int evrakSira = 0;
            // Asks the service for the sequence number to show for this series; the second
            // argument 1 is the same document type used in every query here (cha_evrak_tip=1).
            evrakSira = ws.SonTahsilatEvrakNo(txtEvrakSeri.Text, 1);
            txtEvrakSira.Text = evrakSira.ToString();

            // Assigning the code fires txtMusteriKodu_TextChanged, which fetches and shows the
            // customer's balance.
            if (gelenMusteriKodu != "")
                txtMusteriKodu.Text = gelenMusteriKodu;
                
            // Unlock first; EvrakDetayYukle locks again if the shown series and number already
            // have rows.
            EvrakUstBilgiKilitAc();


            EvrakDetayYukle();

        }
        /// <summary>
        /// Reloads the list from CARI_HESAP_HAREKETLERI rows matching the series, sequence number
        /// and document type 1, with quotes in both values doubled by SqlMetin before they go into
        /// the SQL text.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet dsCariHarDetay = new DataSet();
            dsCariHarDetay = ws.DataSetDondur("SELECT * FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK) WHERE cha_evrakno_seri='" + SqlMetin(txtEvrakSeri.Text) + "' AND cha_evrakno_sira='" + SqlMetin(txtEvrakSira.Text) + "'  AND cha_evrak_tip=1 ", "CARI_HESAP_HAREKETLERI");
            // Reads the first table of the returned set; the list is cleared before the null
            // check, so a missing table leaves it empty.
            DataTable dtCariHarDetay = dsCariHarDetay.Tables[0];
            lvListeUstBilgi.Items.Clear();

            DateTime enkucukvadetarihi = System.DateTime.Today;

            if (dtCariHarDetay == null)
                return;
            // Rows marked Deleted are skipped; every other row becomes one list item whose columns
            // follow the designer order Guid, Cinsi, Meblag, Kasa, Doviz.
            for (int i = 0; i < dtCariHarDetay.Rows.Count; i++)
            {
                DataRow dr = dtCariHarDetay.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem LVI = new ListViewItem(dr["cha_Guid"].ToString());
                    string tip = "";
                    // Maps the stored kind code to a label: 0 NAKIT, 1 CEK, 2 SENET, 19
                    // KREDIKARTI, and any other value TAHSILAT.
                    if (dr["cha_cinsi"].ToString() == "0")
                        tip = "NAKIT";
                    else if (dr["cha_cinsi"].ToString() == "1")
                        tip = "CEK";
                    else if (dr["cha_cinsi"].ToString() == "2")
                        tip = "SENET";
                    else if (dr["cha_cinsi"].ToString() == "19")
                        tip = "KREDIKARTI";
                    else
                        tip = "TAHSILAT";

                    LVI.SubItems.Add(tip);
                    LVI.SubItems.Add(dr["cha_meblag"].ToString());
                    LVI.SubItems.Add(dr["cha_kasa_hizkod"].ToString());
                    string dovizcinsi = "TL";
                    // Currency code 0, 1 and 2 become TL, USD and EUR, the same numbering as the
                    // cmbDovizTipi index sent on save; any other code is shown as TL.
                    if (dr["cha_d_cins"].ToString() == "0")
                        dovizcinsi = "TL";
                    else if (dr["cha_d_cins"].ToString() == "1")
                        dovizcinsi = "USD";
                    else if (dr["cha_d_cins"].ToString() == "2")
                        dovizcinsi = "EUR";
                    LVI.SubItems.Add(dovizcinsi);

                    // Each row overwrites the customer code, so with several rows the last one's
                    // cha_kod stays, and each assignment refreshes the balance through
                    // TextChanged.
                    txtMusteriKodu.Text = dr["cha_kod"].ToString();
                    lvListeUstBilgi.Items.Add(LVI);

                    // Runs once per row; one existing row is enough to lock series, number and
                    // customer so the stored document cannot be re-pointed.
                    EvrakUstBilgiKilitle();

                }
                else
                {
                }
            }
        }
        /// <summary>
        /// Runs when leaving the header tab; either failed check shows a warning and returns to tab
        /// 0, which fires the tab handler again with index 0 where it does nothing.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            // Locked-state test for the whole document, using the same series, number and type
            // filter as EvrakDetayYukle.
            if (ws.EvrakKilitlimi("cha_kilitli", "CARI_HESAP_HAREKETLERI", "WHERE cha_evrak_tip=1 and cha_evrakno_seri='" + SqlMetin(txtEvrakSeri.Text) + "' and cha_evrakno_sira='" + SqlMetin(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // Day count between today and the due-date picker as returned by
                // SistemIslemleri.ikiGunFarkiCSharp.
                int valabildigiCek = SistemIslemleri.ikiGunFarkiCSharp(System.DateTime.Today, dtpVadeTarihi.Value);
                // The EVRAKGUNSAYISI parameter is read with "-1" as default and passed through
                // SistemIslemleri.degerBosIse with "0" before parsing; a limit of zero or less
                // turns the check off.
                int evrakSınırı = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"),"0"));
                // Example: with a limit of 30, a day count of 45 warns and 30 passes.
                if (evrakSınırı > 0 && valabildigiCek > evrakSınırı)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakSınırı.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }
        #endregion

        #region Fonksyonlar
        /// <summary>
        /// Doubles every single quote so a value stays inside its quoted SQL literal, and turns
        /// null into an empty string; "a'b" becomes "a''b".
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return (deger ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Fills the salesperson combo with "code;full name" items so the code can later be split
        /// off at the semicolon.
        /// </summary>
        private void PlasiyerleriYukle()
        {
            DataSet ds = new DataSet();
            ds = ws.CariPersonelleri();
            DataTable dt = ds.Tables["CARI_PERSONEL_TANIMLARI"];
            cmbPlasiyer.Items.Clear();

            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbPlasiyer.Items.Add(dr["cari_per_kod"].ToString() + ";" + dr["cari_per_tam_adi"].ToString());
                }
            }

            if (txtMusteriKodu.Text != "")
            {
                // Looks up the customer's representative code and selects the first item
                // containing that code followed by ";", for example "P01;" inside "P01;NAME".
                string plsKodu = ws.cariTemsilciKodu(txtMusteriKodu.Text);
                for (int i = 0; i < cmbPlasiyer.Items.Count; i++)
                {
                    if (cmbPlasiyer.Items[i].ToString().Contains(plsKodu + ";") == true)
                    {
                        cmbPlasiyer.SelectedIndex = i;
                        break;
                    }
                }

            }

            // Falls back to the first item when nothing matched, so a salesperson is always
            // selected when the list has items.
            if (cmbPlasiyer.SelectedIndex < 0)
                cmbPlasiyer.SelectedIndex = 0;
        }
        /// <summary>
        /// Same "code;name" pattern for responsibility centres, preselecting the item whose text
        /// contains the user's default depot number followed by ";", for example "3;" for depot 3.
        /// </summary>
        private void SorumlulukMerkezleriYukle()
        {
            DataSet ds = new DataSet();
            ds = ws.SorumlulukMerkezleri();
            DataTable dt = ds.Tables["SORUMLULUK_MERKEZLERI"];
            cmbSorumlukMerkezi.Items.Clear();

            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbSorumlukMerkezi.Items.Add(dr["som_kod"].ToString() + ";" + dr["som_isim"].ToString());
                }
            }

            for (int i = 0; i < cmbSorumlukMerkezi.Items.Count; i++)
            {
                if (cmbSorumlukMerkezi.Items[i].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
                {
                    cmbSorumlukMerkezi.SelectedIndex = i;
                    break;
                }
            }


            if (cmbSorumlukMerkezi.SelectedIndex < 0)
                cmbSorumlukMerkezi.SelectedIndex = 0;

        }
        /// <summary>
        /// Lists the TAHSILAT templates by file name with ".repx" removed, so "makbuz.repx" shows
        /// as "makbuz"; the first one is selected when any exist.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet ds = new DataSet();
            ds = ws.SablonlarTipineGore("TAHSILAT");
            DataTable dt = ds.Tables[0];
            cmbEtiketTipi.Items.Clear();

            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }
            if (cmbEtiketTipi.Items.Count > 0)
                cmbEtiketTipi.SelectedIndex = 0;
        }
        /// <summary>
        /// Lists the printers for the user's default depot and TAHSILAT, selects the first, then
        /// moves to the user's default printer when its name matches an item exactly.
        /// </summary>
        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString(), "TAHSILAT" );
            DataTable dt = ds.Tables[0];
            cmbYazicilar.Items.Clear();

            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                }
            }
            if (cmbYazicilar.Items.Count > 0)
                cmbYazicilar.SelectedIndex = 0;

            if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici != "")
            {
                for (int i = 0; i < cmbYazicilar.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici == cmbYazicilar.Items[i].ToString())
                    {
                        cmbYazicilar.SelectedIndex = i;
                        break;
                    }
                }
            }

        }
        #endregion

        #region Diger Islemler
        private void cmbPlasiyer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps only the text before the first ";", so "P01;NAME" stores "P01"; text without a
            // semicolon is stored whole.
            string[] parcalar = cmbPlasiyer.Text.Split(';');
            string plasiyerKodu = parcalar[0];
            secilenPlasiyerKodu = plasiyerKodu;
        }

        private void cmbSorumlukMerkezi_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] parcalar = cmbSorumlukMerkezi.Text.Split(';');
            string sorumlulukMerkezi = parcalar[0];
            secilenSorumlulukMerkezi = sorumlulukMerkezi;
        }

        #endregion

        #region Butonlar

        private void btnTahsilatMakbuzuYazdir_Click(object sender, EventArgs e)
        {
            // Needs both a printer and a template chosen; otherwise it returns without a message.
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text=="")
            {
                return;
            }
            // Printing needs at least one listed row; the request is handed to
            // SevkiyatEtiketiKaydet with the chosen template and printer and a reference of "TAH"
            // plus the terminal number.
            if (lvListeUstBilgi.Items.Count > 0)
            {
                string secilenYazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string secilenSablonDosyaAdi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, "", 0, System.DateTime.Today, System.DateTime.Today, System.DateTime.Today, "TAH" + frmTerminalGiris.terminalNo, 0, 1, secilenSablonDosyaAdi, secilenYazici, 1);
                MessageBox.Show("Yazıcıya Gönderildi");
            }
            else
            {
                MessageBox.Show("Evrak Bulunamadı!");
            }
        }

        /// <summary>
        /// Steps one sequence number back and reloads that document; int.Parse expects the box to
        /// hold digits only.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;

            int evrakSira = 0;
            evrakSira = int.Parse(txtEvrakSira.Text);
            evrakSira--;
            // Numbers below zero are replaced by 1, so "0" becomes -1 and then 1.
            if (evrakSira < 0)
                evrakSira = 1;

            txtEvrakSira.Text = evrakSira.ToString();
             EvrakDetayYukle();

            yeniEvrakmi = false;
        }
        /// <summary>
        /// Starts a new document: clears the customer, asks the service for the sequence number
        /// again and unlocks the header fields; the emptied customer code does not trigger a
        /// balance lookup.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            txtMusteriKodu.Text  = "";

            int evrakSira = 0;
            evrakSira = ws.SonTahsilatEvrakNo(txtEvrakSeri.Text, 1);
            txtEvrakSira.Text = evrakSira.ToString();


            EvrakUstBilgiKilitAc();
        }
        /// <summary>
        /// Steps one sequence number forward with no upper bound and reloads whatever rows exist
        /// under it.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;

            int evrakSira = 0;
            evrakSira = int.Parse(txtEvrakSira.Text);
            evrakSira++;
            txtEvrakSira.Text = evrakSira.ToString();
             EvrakDetayYukle();

            yeniEvrakmi = false;
        }
        /// <summary>
        /// Lets the user change customer, series and number again; paired with
        /// EvrakUstBilgiKilitle.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            txtMusteriKodu.Enabled = true ;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }
        private void EvrakUstBilgiKilitle()
        {
            txtMusteriKodu.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }
        /// <summary>
        /// Enter on an empty sequence box only puts focus back; a non-empty value takes no action
        /// here.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                }
                else
                {
                }
            }
        }
        /// <summary>
        /// An empty series keeps focus in the box; otherwise the number is refetched for the new
        /// series and the Enter handler is replayed.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                txtEvrakSira.Text = ws.SonTahsilatEvrakNo(txtEvrakSeri.Text, 1).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }
        }
        /// <summary>
        /// Leaving the sequence box with a value reloads that document's rows, which may lock the
        /// header.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle();
        }

        #endregion

        #region Ust Bilgi

        /// <summary>
        /// The lookup form is set up through static fields, so every value it needs is assigned
        /// before construction; acilistaTumKayitlarGelsin is not assigned here and keeps whatever
        /// the last lookup left in it.
        /// </summary>
        private void btnRehberMusteri_Click(object sender, EventArgs e)
        {
            frmTerminalRehberGenel.kolon1 = "cari_kod";
            frmTerminalRehberGenel.kolon2 = "cari_unvan1";
            frmTerminalRehberGenel.kolon3 = "cari_vdaire_adi";
            frmTerminalRehberGenel.kolon4 = "cari_vdaire_no";
            frmTerminalRehberGenel.aranacakKelime = txtMusteriKodu.Text;
            frmTerminalRehberGenel.tabloAdi = "CARI_HESAPLAR";
            frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            frmTerminalRehberGenel.labelAdiNe = "Adi:";
            frmTerminalRehberGenel.sqlWhereEkJoin = "";
            // The lookup writes the code into txtMusteriKodu and the title into the hidden
            // txtUnvanTextBox, whose change handler copies it to lblUnvan.
            frmTerminalRehberGenel CRehber = new frmTerminalRehberGenel(this, txtMusteriKodu, txtUnvanTextBox, null, null);
            CRehber.ShowDialog();
        }
        private void txtUnvanTextBox_TextChanged(object sender, EventArgs e)
        {
            lblUnvan.Text = txtUnvanTextBox.Text;
        }
        #endregion

        #region Odeme
        /// <summary>
        /// Indexes follow the designer item order NAKIT, KREDIKARTI, CEK, SENET; every branch
        /// resets the cash code, amount, bank, branch and cheque number so no value from another
        /// type is saved.
        /// </summary>
        private void cmbOdemeTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOdemeTipi.SelectedIndex == 0)
            {
                panelBanka.Visible = false;
                lblVade.Visible = false;
                dtpVadeTarihi.Visible = false;

                txtKasaKodu.Text = "";
                txtMeblag.Text = "0";
                txtBanka.Text = "";
                txtSube.Text = "";
                txtCekNo.Text = "";

            }
            else if (cmbOdemeTipi.SelectedIndex == 1)
            {
                panelBanka.Visible = false;
                lblVade.Visible = false;
                dtpVadeTarihi.Visible = false;

                txtKasaKodu.Text = "";
                txtMeblag.Text = "0";
                txtBanka.Text = "";
                txtSube.Text = "";
                txtCekNo.Text = "";

            }
            else if (cmbOdemeTipi.SelectedIndex == 2)
            {
                // A cheque needs bank, branch, cheque number and due date, so all of them are
                // shown.
                panelBanka.Visible = true;
                lblVade.Visible = true;
                dtpVadeTarihi.Visible = true;

                txtKasaKodu.Text = "";
                txtMeblag.Text = "0";
                txtBanka.Text = "";
                txtSube.Text = "";
                txtCekNo.Text = "";

            }
            else if (cmbOdemeTipi.SelectedIndex == 3)
            {
                // A note needs a due date but no bank details.
                panelBanka.Visible = false;
                lblVade.Visible = true;
                dtpVadeTarihi.Visible = true;

                txtKasaKodu.Text = "";
                txtMeblag.Text = "0";
                txtBanka.Text = "";
                txtSube.Text = "";
                txtCekNo.Text = "";
            }
        }
        private void btnRehberKasaKodlari_Click(object sender, EventArgs e)
        {
            // Cash-box type filter by payment type: NAKIT and KREDIKARTI use 0, CEK uses 1 and
            // SENET uses 3.
            string kasaTipi = "0";
            if (cmbOdemeTipi.SelectedIndex == 0)
                kasaTipi = "0";
            else if (cmbOdemeTipi.SelectedIndex == 1)
                kasaTipi = "0";
            else if (cmbOdemeTipi.SelectedIndex == 2)
                kasaTipi = "1";
            else if (cmbOdemeTipi.SelectedIndex == 3)
                kasaTipi = "3";

            string dovizTipi = cmbDovizTipi.SelectedIndex.ToString();
            frmTerminalRehberGenel.acilistaTumKayitlarGelsin = true;
            frmTerminalRehberGenel.kolon1 = "kas_kod";
            frmTerminalRehberGenel.kolon2 = "kas_isim";
            frmTerminalRehberGenel.kolon3 = "kas_doviz_cinsi";
            frmTerminalRehberGenel.kolon4 = "kas_muh_kod";
            frmTerminalRehberGenel.aranacakKelime = txtKasaKodu.Text;
            frmTerminalRehberGenel.tabloAdi = "KASALAR";
            frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            frmTerminalRehberGenel.labelAdiNe = "Adi:";
            // Example: CEK in USD gives " and kas_tip= 1 and kas_doviz_cinsi=1", since the
            // currency index 0, 1, 2 is used as the stored currency code.
            frmTerminalRehberGenel.sqlWhereEkJoin = " and kas_tip= " + kasaTipi + " and kas_doviz_cinsi=" + dovizTipi;
            frmTerminalRehberGenel CRehber = new frmTerminalRehberGenel(this, txtKasaKodu, null, null, null);
            CRehber.ShowDialog();
        }
        private void btnRehberBanka_Click(object sender, EventArgs e)
        {
            string dovizTipi = cmbDovizTipi.SelectedIndex.ToString();
            frmTerminalRehberGenel.acilistaTumKayitlarGelsin = true;
            frmTerminalRehberGenel.kolon1 = "ban_kod";
            frmTerminalRehberGenel.kolon2 = "ban_ismi";
            frmTerminalRehberGenel.kolon3 = "ban_doviz_cinsi";
            frmTerminalRehberGenel.kolon4 = "ban_sube";
            frmTerminalRehberGenel.aranacakKelime = txtBanka.Text;
            frmTerminalRehberGenel.tabloAdi = "BANKALAR";
            frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            frmTerminalRehberGenel.labelAdiNe = "Adi:";
            // Limits banks to deposit type 0 in the selected currency; the lookup fills the bank
            // code box and, through its fifth argument, the branch box.
            frmTerminalRehberGenel.sqlWhereEkJoin = " and ban_mevduat_tip=0 and ban_doviz_cinsi=" + dovizTipi;
            frmTerminalRehberGenel CRehber = new frmTerminalRehberGenel(this, txtBanka, null, null, txtSube);
            CRehber.ShowDialog();
        }
        /// <summary>
        /// Validates in a fixed order and stops at the first failure by turning that box red:
        /// customer, series, number, amount, cash code, then the fields the payment type needs.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            bool Kaydedilsin = false;

            string odemeTipi = "NAKIT";
            // Same index-to-name mapping as cmbOdemeTipi_SelectedIndexChanged; this name chooses
            // the branch below and is sent to the service.
            if (cmbOdemeTipi.SelectedIndex == 0)
                odemeTipi = "NAKIT";
            else if (cmbOdemeTipi.SelectedIndex == 1)
                odemeTipi = "KREDIKARTI"; 
            else if (cmbOdemeTipi.SelectedIndex == 2)
                odemeTipi = "CEK";
            else if (cmbOdemeTipi.SelectedIndex == 3)
                odemeTipi = "SENET";


            if (txtMusteriKodu.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtMusteriKodu.BackColor = System.Drawing.Color.Red;
                btnRehberMusteri.Focus();
            }
            else
            {
                txtMusteriKodu.BackColor = System.Drawing.Color.White;
                if (txtEvrakSeri.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtEvrakSeri.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    txtEvrakSeri.BackColor = System.Drawing.Color.White;

                    if (txtEvrakSira.Text == "")
                    {
                        tabControl1.SelectedIndex = 0;
                        txtEvrakSira.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        txtEvrakSira.BackColor = System.Drawing.Color.White;


                        if (txtMeblag.Text == "")
                        {
                            txtMeblag.BackColor = System.Drawing.Color.Red;
                            txtMeblag.Focus();
                        }
                        else
                        {

                            if (txtMeblag.Text != "")
                            {
                                float meblagKontrol;
                                try
                                {
                                    // Text that does not parse counts as 0, so "abc", "0" and "-5"
                                    // are all rejected by the check below.
                                    meblagKontrol = float.Parse(txtMeblag.Text);
                                }
                                catch (FormatException)
                                {
                                    meblagKontrol = 0;
                                }
                                if (meblagKontrol <= 0)
                                {
                                    txtMeblag.BackColor = System.Drawing.Color.Red;
                                    txtMeblag.Focus();
                                    return;
                                }
                            }

                            txtMeblag.BackColor = System.Drawing.Color.White;

                            if (txtKasaKodu.Text == "")
                            {
                                txtKasaKodu.BackColor = System.Drawing.Color.Red;
                                btnRehberKasaKodlari.Focus();
                            }
                            else
                            {
                                txtMeblag.BackColor = System.Drawing.Color.White;

                                // Cash and card payments carry no bank data and take today as due
                                // date, whatever the hidden fields held.
                                if (odemeTipi == "NAKIT" || odemeTipi == "KREDIKARTI")
                                {
                                    txtBanka.Text = "";
                                    txtSube.Text = "";
                                    txtCekNo.Text = "";
                                    dtpVadeTarihi.Value = System.DateTime.Today;
                                    Kaydedilsin = true;
                                }
                                else if (odemeTipi == "CEK")
                                {
                                    if (txtBanka.Text == "")
                                    {
                                        txtBanka.BackColor = System.Drawing.Color.Red;
                                        btnRehberBanka.Focus();
                                        return;
                                    }
                                    if (txtSube.Text == "")
                                    {
                                        txtSube.BackColor = System.Drawing.Color.Red;
                                        btnRehberBanka.Focus();
                                        return;
                                    }
                                    
                                    txtBanka.BackColor = System.Drawing.Color.White;

                                    if (txtCekNo.Text == "")
                                    {
                                        txtCekNo.BackColor = System.Drawing.Color.Red;
                                        txtCekNo.Focus();
                                        return;
                                    }


                                    // A cheque whose due date is still today is not saved; focus
                                    // moves to the picker and nothing turns red.
                                    if (dtpVadeTarihi.Value == System.DateTime.Today)
                                    {
                                        dtpVadeTarihi.Focus();
                                        return;
                                    }


                                    Kaydedilsin = true;
                                }
                                else if (odemeTipi == "SENET")
                                {
                                    txtBanka.Text = "";
                                    txtSube.Text = "";
                                    txtCekNo.Text = "";


                                    // A note is refused the same way while its due date equals
                                    // today.
                                    if (dtpVadeTarihi.Value == System.DateTime.Today)
                                    {
                                        dtpVadeTarihi.Focus();
                                        return;
                                    }

                                    Kaydedilsin = true;
                                }

                                if (Kaydedilsin == true)
                                {
                                    // Sends one payment line; the current list row count is passed
                                    // along, the currency goes as the combo index string and the
                                    // amount is parsed again as double.
                                    string[] kayitcevap = ws.TahsilatKaydet_V2(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, 
                                        txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text)
                                       , odemeTipi
                                       , secilenSorumlulukMerkezi
                                       , System.DateTime.Today
                                       , lvListeUstBilgi.Items.Count
                                       , System.DateTime.Today
                                       , secilenPlasiyerKodu
                                       , txtMusteriKodu.Text
                                       , double.Parse(txtMeblag.Text)
                                       , "TERMINAL TAHSILAT"
                                       , secilenSorumlulukMerkezi, cmbDovizTipi.SelectedIndex.ToString(), txtKasaKodu.Text, dtpVadeTarihi.Value, txtBanka.Text, txtSube.Text, txtCekNo.Text);
                                    // Only "-1" in the first element means failure; on success the
                                    // entry fields are reset and the list is reloaded, which can
                                    // lock the header.
                                    if (kayitcevap[0] != "-1")
                                    {
                                        System.Windows.Forms.MessageBox.Show("Tahsilat Kaydedildi");


                                        txtKasaKodu.Text = "";
                                        txtMeblag.Text = "0";
                                        txtBanka.Text = "";
                                        txtSube.Text = "";
                                        txtCekNo.Text = "";
                                        dtpVadeTarihi.Value = System.DateTime.Today;
                                        EvrakDetayYukle();
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show("Tahsilat Kaydedilemedi.");
                                    }
                                }

                                // Refreshed after every attempt that got past the cash-code check,
                                // whether or not anything was saved.
                                lblBakiye.Text = "Bakiye : " + String.Format("{0:0.00}", ws.MusteriBakiye(txtMusteriKodu.Text, 0)) + "-TL";

                            }
                        }
                    }
                }
            }
        }
        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Text != "")
            {
                // Formats with two decimals, so 1234.5 shows as "Bakiye : 1234.50-TL"; an empty
                // code leaves the label unchanged.
                lblBakiye.Text = "Bakiye : " + String.Format("{0:0.00}", ws.MusteriBakiye(txtMusteriKodu.Text, 0)) + "-TL";
            }
        }
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Scans every item, so with several selected the last selected Guid wins; column 0
            // holds the Guid.
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                }
            }
        }
        private void btnSeciliSatiriSil_Click(object sender, EventArgs e)
        {
            if (secilenSatirID != "")
            {
                // Checks the lock on the single row by Guid before offering the delete.
                if (ws.EvrakKilitlimi("cha_kilitli", "CARI_HESAP_HAREKETLERI", "WHERE cha_Guid=N'" + SqlMetin(secilenSatirID) + "'"))
                {
                    MessageBox.Show("Seçilen olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
                else
                {
                    // No is the default button, so the delete runs only after an explicit Yes.
                    if (System.Windows.Forms.MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The list is reloaded only when the service reports the delete succeeded.
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM CARI_HESAP_HAREKETLERI WHERE cha_Guid='" + SqlMetin(secilenSatirID) + "'"))
                        {
                            EvrakDetayYukle();
                        }

                    }
                }
                // Cleared after every attempt, locked or declined included, so the row must be
                // selected again.
                secilenSatirID="";
            }
        }
        #endregion

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            //FİŞ TABI ACILDIĞINDA YAPILACAK İŞLEMLER
            if (tabControl1.SelectedIndex == 2)
            {
                // Opening the list tab reloads the rows and the balance so rows saved from the
                // payment tab appear.
                EvrakDetayYukle();
                lblBakiye.Text = "Bakiye : " + String.Format("{0:0.00}", ws.MusteriBakiye(txtMusteriKodu.Text, 0)) + "-TL";
            }
            // Both the payment and list tabs run the lock and day-limit checks, which can send the
            // user back to the header tab.
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
            }
        }

        private void frmTerminalTahsilat_Closed(object sender, EventArgs e)
        {
            // Resets the static customer code for the next opening, together with the per-instance
            // selections.
            gelenMusteriKodu = "";
            yeniEvrakmi = true;
            secilenSatirID = "";
            secilenSorumlulukMerkezi = "";
            secilenPlasiyerKodu = "";
        }

        private void pictureKlavye2_Click(object sender, EventArgs e)
        {
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            // Closing raises Closed, which clears the state above.
            Close();
        }
    }
}
