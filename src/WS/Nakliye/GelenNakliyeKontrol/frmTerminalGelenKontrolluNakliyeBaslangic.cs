/*
 * Lets a terminal user find transport documents between two warehouses, look at their stock lines,
 * and either accept one line here or hand the whole document to another form. Load runs a
 * connection test and then fills the two warehouse combos. Their SelectedIndexChanged handlers
 * turn each "number;..." entry into islemYapilanDepoNo and islemYapilanCikisDepoNo. btnAra fills
 * lvListeMaster with document headers, and selecting a header stores its series and number.
 * btnEvrakMasterSec uses those to load lines into lvListeUstBilgi on the second tab. Selecting a
 * line copies its sub-items into fields that btnNakliyeKaydet checks before it runs two SQL
 * updates through the web service.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace WS.Nakliye.GelenNakliyeKontrol
{
    public partial class frmTerminalGelenKontrolluNakliyeBaslangic : Form
    {
        /// <summary>
        /// Service proxy used by every query and update here. Load sets its Url only after the
        /// connection test passes, so any call made before that uses the address the proxy was
        /// built with.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        /// <summary>
        /// Public static, so these values outlive the form instance; the Closed handler resets them
        /// to "0". EvrakDetayYukle fills them from the three-element array that
        /// DepolarArasiNakliyeDepolari returns. Going by the messages shown, "0" in the exit depot
        /// means every line is already accepted and "-1" means an error.
        /// </summary>
        public static string _sth_giris_depo = "0";
        public static string _sth_cikis_depo = "0";
        public static string _sth_nakliyedeposu = "0";
        /// <summary>
        /// Parsed from the leading number of the selected combo entries. Both start at 0, so btnAra
        /// will not search until the two values differ.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public int islemYapilanCikisDepoNo = 0;
        /// <summary>
        /// The selected detail line, copied from lvListeUstBilgi sub-items. The values "0" and ""
        /// mean no line is selected, and secilenSatiriTemizle restores them.
        /// </summary>
        string secilenSatirID = "0";
        string secilenStokKodu = "";
        string secilenNakliyeDepo = "0";
        string secilenNakliyeDurumu = "0";
        string secilenMiktar = "0";
        string sth_giris_depo_no = "0";
        string sth_cikis_depo_no = "0";
        string sth_sip_recid_recno = "0";
        /// <summary>
        /// The header chosen in lvListeMaster. These stay empty until a row is selected, and
        /// nothing here clears them again, so the last choice survives a new search.
        /// </summary>
        string secilenEvrakSeri = "";
        string secilenEvrakSira = "";

        public frmTerminalGelenKontrolluNakliyeBaslangic()
        {
            InitializeComponent();
        }

        private void cmbDepoGonderecek_SelectedIndexChanged_1(object sender, EventArgs e)
        {
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnAra_Click(object sender, EventArgs e)
        {
            // Equal numbers mean the transport and sending warehouses are the same, or neither has
            // been set yet (both 0). In that case focus goes back to the transport combo and no
            // query runs.
            if (islemYapilanCikisDepoNo == islemYapilanDepoNo)
            {
                cmbNakliyeDepo.Focus();
            }
            else
                BekleyenSiparisler();
        }

        private void BekleyenSiparisler()
        {
            DataSet ds = new DataSet();
            // Any document number other than "" or "0" switches to a lookup by series and number.
            // Otherwise the day count in cmbGun limits the search. txtEvrakSira starts at "0", so
            // by default the search is by days.
            if (txtEvrakSira.Text != "" && txtEvrakSira.Text != "0")
            {
                ds = ws.DepolarArasiNakliyeGetirMasterBilgiFisno(islemYapilanDepoNo.ToString(),
                                                                                     islemYapilanCikisDepoNo.ToString(),
                                                                                     txtEvrakSeri.Text,
                                                                                     txtEvrakSira.Text
                                                                                     );
            }
            else
            {
                ds = ws.DepolarArasiNakliyeGetirMasterBilgi(islemYapilanDepoNo.ToString(),
                                                                        islemYapilanCikisDepoNo.ToString(),
                                                                        cmbGun.Text
                                                                        );
            }

            // Only the first table is read. The list is cleared before the null check, so a null
            // table leaves the list empty.
            DataTable dt = ds.Tables[0];
            lvListeMaster.Items.Clear();
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                // Deleted rows are skipped. The item text is the series, and sub-items 1 and 2 are
                // the number and delivery date; lvListeMaster_SelectedIndexChanged reads sub-items
                // 0 and 1.
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem satir;
                    satir = new ListViewItem(row["ssip_evrakno_seri"].ToString());
                    satir.SubItems.Add(row["ssip_evrakno_sira"].ToString());
                    satir.SubItems.Add(row["ssip_teslim_tarih"].ToString());
          
                    lvListeMaster.Items.Add(satir);
                }
            }
        }
        private void frmGelenKontrolluNakliyeBaslangic_Load(object sender, EventArgs e)
        {
            // When the test fails, the form closes without setting ws.Url or filling the combos.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                ws.Url = frmTerminalGiris.WebServisUrl;
                // Index 0 is the "0" entry of the day list.
                cmbGun.SelectedIndex = 0;
                // Each SelectedIndex assignment inside these loaders fires the matching
                // SelectedIndexChanged handler. That is how the two depot numbers get their first
                // values.
                NakliyeDepolariYukle();
                DepolariYukle();
            }            
        }

        private void NakliyeDepolariYukle()
        {
            cmbNakliyeDepo.Items.Clear();
            // Entries are dep_dizi strings, which the combo handler splits on ';'. Clearing first
            // means a reload never doubles the entries.
            for (int i = 0; i < Terminal_NakliyeDepolar.depolistesi.Count; i++)
            {
                cmbNakliyeDepo.Items.Add(Terminal_NakliyeDepolar.depolistesi[i].dep_dizi);                
            }

            for (int s = 0; s < cmbNakliyeDepo.Items.Count; s++)
            {

                // The user's default warehouse number followed by ';' is searched as a substring.
                // The first entry that contains it is selected.
                if (cmbNakliyeDepo.Items[s].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
                {
                    cmbNakliyeDepo.SelectedIndex = s;
                    break;
                }
            }
            // With no match, the first entry is selected so islemYapilanDepoNo still gets a value.
            if (cmbNakliyeDepo.SelectedIndex < 0)
                cmbNakliyeDepo.SelectedIndex = 0;
        }
        private void DepolariYukle()
        {
            // Items are appended without clearing; Load calls this once.
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepoGonderecek.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);                
            }

            for (int s = 0; s < cmbNakliyeDepo.Items.Count; s++)
            {

                if (cmbNakliyeDepo.Items[s].ToString().Contains(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
                {
                    cmbNakliyeDepo.SelectedIndex = s;
                    break;
                }
            }

            
            // The sending combo falls back to its first entry, which fires its handler and sets
            // islemYapilanCikisDepoNo.
            if (cmbDepoGonderecek.SelectedIndex < 0)
                cmbDepoGonderecek.SelectedIndex = 0;
        }

        private void cmbNakliyeDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
             // Only the part before the first ';' is parsed. For example, "12;X" gives 12.
             // Int32.Parse throws if that part is not an integer.
             string[] parcala = cmbNakliyeDepo.Text.Split(';');
             string fiyatSIra = parcala[0];
            islemYapilanDepoNo = Int32.Parse(fiyatSIra);            
        }

        private void cmbDepoGonderecek_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] parcala = cmbDepoGonderecek.Text.Split(';');
            string fiyatSIra = parcala[0];
            islemYapilanCikisDepoNo = Int32.Parse(fiyatSIra);            
        }
        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            // Both are empty only until a header row has been selected.
            if (secilenEvrakSeri == "" && secilenEvrakSira == "")
                btnAra.Focus();
            else
            {
                EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira);
                // Switches to the "Evrak Detay" tab after the lines are loaded.
                tabControl1.SelectedIndex = 1;
            }
        }

        private void EvrakDetayYukle(string evrakSeri, string evrakSira)
        {

            DataSet ds = new DataSet();
            // The fixed arguments "2", "6", 17 and 0 match the gelenTip, gelenCins, gelenEvrakTip
            // and gelenDisTicaretTuru values that btnSecveDevamEt passes on.
            ds = ws.StokHarGetir(evrakSeri,
                                        evrakSira,
                                        "2",
                                        "6",
                                        17,
                                        0);

            DataTable dt = ds.Tables[0];
            // The list is cleared before the depot check, so after the "0" or "-1" message it
            // stays empty.
            lvListeUstBilgi.Items.Clear();

            // Indexes 0 to 2 are read, so the returned array needs at least three elements. These
            // statics are overwritten each time a document is loaded.
            string[] nakliyeDepolari = ws.DepolarArasiNakliyeDepolari(evrakSeri, evrakSira);
            _sth_giris_depo = nakliyeDepolari[0];
            _sth_cikis_depo = nakliyeDepolari[1];
            _sth_nakliyedeposu = nakliyeDepolari[2];
            if (_sth_cikis_depo == "0")
            {
                MessageBox.Show("Evrakta bulunan tüm satırların Kabulü tamamlanmıştır.");
            }
            else if (_sth_cikis_depo == "-1")            {
                MessageBox.Show("Evrakta hata ile karşılaşılmıştır. İşleme devam edilemez.");
                }
            else
            {
                DateTime tarih = DateTime.Today;

                if (dt == null) return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        ListViewItem satir;
                        // The order of sub-items fixes the indexes that
                        // lvListeUstBilgi_SelectedIndexChanged reads: 0 RECno, 1 stock code, 3
                        // quantity, 6 transport depot, 7 status, 8 entry depot, 9 exit depot, 10
                        // sth_subesip_uid.
                        satir = new ListViewItem(row["sth_RECno"].ToString());
                        satir.SubItems.Add(row["sth_stok_kod"].ToString());
                        satir.SubItems.Add(row["sto_isim"].ToString());

                        string nakliyeDurumu = row["sth_nakliyedurumu"].ToString();
                        // Status "1" paints the line green. btnNakliyeKaydet refuses to process
                        // lines with that status.
                        if (nakliyeDurumu == "1")
                            satir.BackColor = Color.Green;
                        // DateTime.Parse throws if sth_tarih cannot be parsed.
                        tarih = DateTime.Parse(row["sth_tarih"].ToString());

                        satir.SubItems.Add(row["sth_miktar"].ToString());
                        satir.SubItems.Add(row["sth_satirno"].ToString());
                        satir.SubItems.Add(row["sth_miktar2"].ToString());
                        // The three depot columns come from the document-level statics, so every
                        // line of one document shows the same values.
                        satir.SubItems.Add(_sth_nakliyedeposu);
                        satir.SubItems.Add(nakliyeDurumu);
                        satir.SubItems.Add(_sth_giris_depo);
                        satir.SubItems.Add(_sth_cikis_depo);
                        satir.SubItems.Add(row["sth_subesip_uid"].ToString());                       
                        lvListeUstBilgi.Items.Add(satir);
                    }
                }
            }
        }


        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first selected item is used. Both quantity boxes get the sent quantity, so
            // the delivered amount starts equal to it.
            for (int i = 0; i < lvListeUstBilgi.Items.Count; ++i)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenNakliyeDepo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenNakliyeDurumu = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    sth_giris_depo_no = lvListeUstBilgi.Items[i].SubItems[8].Text;
                    sth_cikis_depo_no = lvListeUstBilgi.Items[i].SubItems[9].Text;
                    sth_sip_recid_recno = lvListeUstBilgi.Items[i].SubItems[10].Text;

                    txtNakliyeGelenMiktar.Text = secilenMiktar;
                    txtNakliyeTeslimMiktar.Text = secilenMiktar;
                    break;

                }
            }
            
            // Runs even when no item is selected, such as when the selection is cleared. Focus
            // still moves to the delivered-quantity box.
            txtNakliyeTeslimMiktar.SelectAll();
            txtNakliyeTeslimMiktar.Focus();
        }

        private void btnNakliyeKaydet_Click(object sender, EventArgs e)
        {
            // Checks run in order: already accepted, then empty description. Only after both pass
            // is the button disabled.
            if (secilenNakliyeDurumu == "1")
            {
                MessageBox.Show("Seçilen satırdaki ürünün daha önce kabulü yapılmıştır.");
            }
            else if (txtSatirAciklamasiNakliye.Text == "")
            {
                MessageBox.Show("Satır Açıklaması giriniz");
                txtSatirAciklamasiNakliye.Focus();
            }
            else
                {
                    // The button stays disabled while the web calls run. Every exit path below
                    // re-enables it and restores its label.
                    btnNakliyeKaydet.Enabled = false;
                    btnNakliyeKaydet.Text = "Lütfen Bekleyiniz....";
                    if (secilenEvrakSira != "")
                    {
                        if (secilenSatirID == "0" || secilenSatirID == "")
                        {
                            MessageBox.Show("Seçilen satır yok işlem yapamazsınız.");
                        }
                        else
                        {
                            if (secilenMiktar == "0" || secilenMiktar == "")
                            {
                                MessageBox.Show("Seçilen Miktar 0 işlem yapamazsınız.");
                            }
                            else
                            {
                                // Commas become dots before parsing. For example, "12,5" becomes
                                // "12.5", which reads as 12.5 under a culture whose decimal
                                // separator is a dot.
                                double miktarInt = Double.Parse(secilenMiktar.Replace(",", "."));
                                double kontrolMiktar = 0;
                                if (txtNakliyeTeslimMiktar.Text != "")
                                {
                                    kontrolMiktar = Double.Parse(txtNakliyeTeslimMiktar.Text.Replace(",", "."));
                                    // Only an exact match continues. A smaller or larger delivered
                                    // amount shows the same message and returns without any
                                    // update.
                                    if (miktarInt == kontrolMiktar)
                                    {
                                        // In the SET list, both sides read the row's values from
                                        // before the update. So the entry depot and the transport
                                        // depot swap, the status becomes 1, and the description is
                                        // stored with commas turned into dots and quotes doubled.
                                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi,
                                                       frmTerminalGiris.sifre,
                                                        "UPDATE STOK_HAREKETLERI SET sth_giris_depo_no=sth_nakliyedeposu,sth_nakliyedeposu=sth_giris_depo_no,sth_nakliyedurumu=1,sth_aciklama='" + txtSatirAciklamasiNakliye.Text.Replace(",", ".").Replace("'", "''") + "' WHERE sth_RECno='" + secilenSatirID.Replace("'", "''") + "'");
                                        // Moves the placement rows linked to this line with type
                                        // 'G' to the document's transport depot, which is used for
                                        // both the address code and the depot number.
                                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi,
                                                        frmTerminalGiris.sifre,
                                                        "UPDATE MBTADRESYERLESIM SET ADRESKODU='" + _sth_nakliyedeposu.Replace("'", "''") + "',DEPONO='" + _sth_nakliyedeposu.Replace("'", "''") + "' WHERE GIRISCIKISTIPI='G' AND BAGLISATIRID='" + secilenSatirID.Replace("'", "''") + "'");
                                        // Clears the line selection, so a second click stops at
                                        // the "no line selected" check until another line is
                                        // chosen.
                                        secilenSatiriTemizle();
                                        MessageBox.Show("İşlem Yapılmıştır....");
                                    }
                                    else
                                    {
                                        if (kontrolMiktar < miktarInt)
                                        {
                                            MessageBox.Show("Gönderilen ve Teslim edilen Stok Miktarları eşit olmadığından ilgili depoya bilgi veriniz.\nİşlem yapılmamıştır.");
                                            btnNakliyeKaydet.Enabled = true;
                                            btnNakliyeKaydet.Text = "Nakliye Kaydet";
                                            return;
                                        }
                                        else if (kontrolMiktar > miktarInt)
                                        {
                                            MessageBox.Show("Gönderilen ve Teslim edilen Stok Miktarları eşit olmadığından ilgili depoya bilgi veriniz.\nİşlem yapılmamıştır.");
                                            btnNakliyeKaydet.Enabled = true;
                                            btnNakliyeKaydet.Text = "Nakliye Kaydet";
                                            return;
                                        }
                                    }
                                    // Reloads the lines so the accepted one turns green. Only the
                                    // equal-quantity path reaches this, because the other branches
                                    // return.
                                    EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira);
                                }
                                else
                                {
                                    // Reached when the delivered-quantity box is empty.
                                    MessageBox.Show("Teslim alınan miktar işlem yapamazsınız.");
                                    txtNakliyeTeslimMiktar.Focus();
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Seçilen evrak yok işlem yapamazsınız.");
                    }
                // Restores the button for every path that did not return early.
                btnNakliyeKaydet.Enabled = true;
                btnNakliyeKaydet.Text = "Nakliye Kaydet";
            }
        }

        /// <summary>
        /// Resets the line fields only. The document series and number and the text boxes keep
        /// their values.
        /// </summary>
        private void secilenSatiriTemizle()
        {
            secilenSatirID = "0";
            secilenStokKodu = "";
            secilenNakliyeDepo = "0";
            secilenNakliyeDurumu = "0";
            secilenMiktar = "0";
            sth_giris_depo_no = "0";
            sth_cikis_depo_no = "0";
            sth_sip_recid_recno = "0";
        }

        /// <summary>
        /// Only the first selected item is stored. When the selection is cleared, the previous
        /// values stay.
        /// </summary>
        private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeMaster.Items.Count; ++i)
            {
                if (lvListeMaster.Items[i].Selected)
                {
                    secilenEvrakSeri = lvListeMaster.Items[i].SubItems[0].Text;
                    secilenEvrakSira = lvListeMaster.Items[i].SubItems[1].Text;
                    break;
                }
            }
        }

        /// <summary>
        /// The next form gets its inputs through its public static fields, so they are all set
        /// before the form is created. The sending depot goes into gelenHedefDepo and the transport
        /// depot into gelenKaynakDepo.
        /// </summary>
        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenEvrakSeri = secilenEvrakSeri;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenEvrakSira = secilenEvrakSira;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenHedefDepo = islemYapilanCikisDepoNo.ToString();
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenKaynakDepo = islemYapilanDepoNo.ToString();
            // Int32.Parse normalises the value, so "007" becomes "7". It throws if
            // _sth_nakliyedeposu is not numeric.
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenSonundaGidecegiDepo = Int32.Parse(_sth_nakliyedeposu).ToString();
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenTip = 2;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenCins = 6;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenNormalIade = 0;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenEvrakTip = 17;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenDisTicaretTuru = 0;
            frmTerminalGelenKontrolluDepolarArasiNakliye.evrakTipi = "DEPOSEVK";
            frmTerminalGelenKontrolluDepolarArasiNakliye.normalIade = "NORMAL";
            frmTerminalGelenKontrolluDepolarArasiNakliye.girisCikisTipi = "GC";
            frmTerminalGelenKontrolluDepolarArasiNakliye frm = new frmTerminalGelenKontrolluDepolarArasiNakliye();
            // ShowDialog blocks until the next form closes, and then this form closes too.
            frm.ShowDialog();
            this.Close();
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void txtSatirAciklamasiNakliye_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The statics would otherwise carry the last document's depots into the next instance of
        /// this form.
        /// </summary>
        private void frmGelenKontrolluNakliyeBaslangic_Closed(object sender, EventArgs e)
        {
            _sth_cikis_depo = "0";
            _sth_giris_depo = "0";
            _sth_nakliyedeposu = "0";
        }
    }
}
