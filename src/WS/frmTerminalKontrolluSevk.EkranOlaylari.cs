/*
 * Event handlers and helpers for a shipment entry form that is checked against orders. They cover
 * the keyboard focus chain for barcode, parti, lot, serial and quantity entry, picking and
 * deleting document lines, stock search with parti/lot picking, document number and currency
 * defaults, label and printer lists, and dynamic warehouse address views. The list-selection
 * handlers copy the chosen row into shared fields such as secilenSatirID, secilenStokKodu,
 * sip_Guid, secilenPartiKodu and secilenLotNo, and the delete, Devam and dynamic-depot handlers
 * read those fields back. All database work passes SQL text or parameters to ws members; string
 * values are embedded in the SQL after TirnakKacir. Other forms receive their inputs through
 * static fields that are set before each form is constructed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalKontrolluSevk : Form
    {

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null stays null.
        /// </summary>
        private static string TirnakKacir(string deger)
        {
            if (deger == null) return null;
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Reads one column of SIPARISLER_USER for the order row whose Record_uid equals sip_Guid.
        /// KolonAdi is placed into the SQL text as given, and ISNULL turns a database null into 0.
        /// </summary>
        double SiparisOzelKuru(string sip_Guid, string KolonAdi)
        {
            double dd = 0;
            try
            {
                System.Data.DataSet dsYeri = new System.Data.DataSet();
                // Only the GUID passes through TirnakKacir; the column name is concatenated
                // unchanged.
                string sipString = "SELECT SONUC=ISNULL(" + KolonAdi + ",0) FROM SIPARISLER_USER WHERE Record_uid=N'" + TirnakKacir(sip_Guid) + "'";
                dsYeri = ws.DataSetDondur(sipString, "SIPARISLER_USER");
                DataTable sipYeriTable = dsYeri.Tables[0];
                if (sipYeriTable == null) return 0;
                // Each row overwrites dd, so the last row decides the result, and a deleted last
                // row gives 0. An empty table leaves the initial 0.
                for (int i = 0; i < sipYeriTable.Rows.Count; ++i)
                {
                    DataRow drow = sipYeriTable.Rows[i];
                    if (drow.RowState != DataRowState.Deleted)
                    {
                        // double.Parse uses the current culture, so the decimal separator in the
                        // returned text must match that culture.
                        dd = double.Parse(drow["SONUC"].ToString());
                    }
                    else
                    {
                        dd = 0;
                    }
                }
            }
            catch
            {
                // Any failure yields 0 instead of propagating, for example a result with no tables
                // (Tables[0] throws) or unparsable text.
                dd = 0;
            }
            return dd;
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the address field first reloads the UE parameters when the dynamic warehouse is
        /// on. It then adds the line or sends the user back to the barcode.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (frmTerminalGiris.dinamikDepoAktif)
                {
                    //UE parametlerini okut
                    Terminal_Islemler.UEParametreleriniYukle();
                }
                // A line is added only when stokBulundumu is true. Otherwise the barcode text is
                // selected so the next scan replaces it.
                if (stokBulundumu) Ekle();
                else
                {
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                }
            }
        }

        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // With sto_detay_takip 1 the next field is the quantity, and with 2 the next field
                // is the lot number. For any other value the focus does not move.
                if (sto_detay_takip == 1)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (sto_detay_takip == 2) txtLotNo.Focus();

            }
        }

        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the lot field moves on to quantity only when sto_detay_takip is 2.
                if (sto_detay_takip == 2)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the serial field moves on to quantity only when sto_detay_takip is 3.
                if (sto_detay_takip == 3)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        private void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only the first selected row is used. Its columns map as: 8 row ID (the sth_Guid
            // deleted later), 1 stock code, 7 order GUID, 6 line number, 3 quantity, 4 parti, 5
            // lot. With nothing selected, the fields keep their earlier values.
            for (int i = 0; i < lvListeUstBilgiEvrak.Items.Count; ++i)
            {
                if (lvListeUstBilgiEvrak.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgiEvrak.Items[i].SubItems[8].Text;
                    secilenStokKodu = lvListeUstBilgiEvrak.Items[i].SubItems[1].Text;
                    sip_Guid = lvListeUstBilgiEvrak.Items[i].SubItems[7].Text;
                    secilenSatirNo = lvListeUstBilgiEvrak.Items[i].SubItems[6].Text;
                    secilenMiktar = lvListeUstBilgiEvrak.Items[i].SubItems[3].Text;
                    secilenPartiKodu = lvListeUstBilgiEvrak.Items[i].SubItems[4].Text;
                    secilenLotNo = lvListeUstBilgiEvrak.Items[i].SubItems[5].Text;
                    break;
                }

            }
            // "0" is the reset value written after a delete. The delete icon and label are shown
            // only for a real row ID, and this handler never hides them.
            if (secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            // Line deletion is only allowed when the dynamic warehouse is off.
            if (!frmTerminalGiris.dinamikDepoAktif)
            {

                // The default button is No (Button2), so pressing Enter by accident does not
                // delete.
                if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // int.Parse throws on a non-numeric document number or line number, and
                    // nothing here catches it.
                    int evrakSiraNo = int.Parse(txtEvrakSira.Text);
                    int satirNo = int.Parse(secilenSatirNo);
                    // The quantity is normalised to invariant text before it goes into SQL
                    // arithmetic. For example "12,5" becomes "12.5" after the comma is swapped for
                    // a dot and the value is parsed and formatted with the invariant culture.
                    string miktar = double.Parse(secilenMiktar.ToString().Replace(",", "."), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                    // The stock movement is deleted first. The order and address clean-up below
                    // runs only if this call returns true.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + TirnakKacir(secilenSatirID) + "'"))
                    {
                        // The removed quantity is given back to the order line. For example, a
                        // delivered 20 minus 12.5 leaves 7.5. The results of this call and the
                        // next two are not checked.
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_teslim_miktar=(sip_teslim_miktar - " + miktar + ") WHERE sip_Guid ='" + TirnakKacir(sip_Guid) + "'");
                        // Clears the order's close flag so the order line counts as open again
                        // after its shipped quantity has dropped.
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_kapat_fl=0 WHERE sip_Guid ='" + TirnakKacir(sip_Guid) + "'");
                        // Removes device movement rows tied to the deleted stock movement by its
                        // GUID.
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + TirnakKacir(secilenSatirID) + "'");
                        // The address placement row is matched by series, document number,
                        // document type, depot and line number. The success message depends only
                        // on this last delete.
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + TirnakKacir(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + evrakSiraNo.ToString(CultureInfo.InvariantCulture) + " AND EVRAKTIPI='" + TirnakKacir(evrakTipi) + "' AND DEPONO='" + TirnakKacir(islemYapilanDepoNo.ToString()) + "' AND SIRANO=" + satirNo.ToString(CultureInfo.InvariantCulture)))
                        {
                            MessageBox.Show("Satır Silindi");
                        }
                        else
                        {
                            MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                // This reset runs whether the user confirmed or not and whether the deletes
                // succeeded. It hides the delete controls, reloads the details and returns to the
                // entry tab with focus on the barcode.
                secilenSatirNo = "0";
                secilenSatirID = "0";
                pictureSatirSil.Visible = false;
                lblSatirSil.Visible = false;
                EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
                tabControl1.SelectedIndex = 1;
                txtBarkod.Focus();

            }
            else
            {
                MessageBox.Show("Dinamik Depo Aktif Olduğundan aşağıdaki seçeneklerden işlem yapınız.");
            }
        }

        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter moves from the code field to the name field, and from there to the search button.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnArama.Focus();

            }
        }

        private void btnArama_Click(object sender, EventArgs e)
        {
            // At least one search field must be filled. When both are empty they turn red and
            // nothing is queried.
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
            }
            else
            {
                txtStokKoduArama.BackColor = Color.LightGreen;
                txtStokAdiArama.BackColor = Color.LightGreen;
                System.Data.DataSet dsYeri = new System.Data.DataSet();
                dsYeri = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                // Looking up a table by a name that is not in the DataSet returns null, and the
                // lists stay cleared in that case.
                DataTable stokAramaTable = dsYeri.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (stokAramaTable == null) return;

                for (int i = 0; i < stokAramaTable.Rows.Count; ++i)
                {
                    DataRow drow = stokAramaTable.Rows[i];
                    if (drow.RowState != DataRowState.Deleted)
                    {
                        // Each result row shows code, name and sto_detay_takip. The selection
                        // handler reads the tracking value back from column 2.
                        ListViewItem lvi = new ListViewItem(drow["sto_kod"].ToString());
                        lvi.SubItems.Add(drow["sto_isim"].ToString());
                        lvi.SubItems.Add(drow["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(lvi);
                    }
                }
            }
        }

        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Records the chosen stock and its tracking value. Values 1 and 2 load the parti/lot
            // list, while 0 and 3 show Devam at once. Any other value does neither, and Devam is
            // never hidden here.
            for (int i = 0; i < lvListeStokArama.Items.Count; ++i)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {

                        PartiLotListesi(secilenStokKodu);
                    }
                    else if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true;
                    }
                    break;
                }

            }

        }

        /// <summary>
        /// Fills the parti/lot list for one stock in islemYapilanDepoNo with columns parti code,
        /// lot number, expiry date as dd-MM-yyyy, and quantity.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            System.Data.DataSet dsYeri = new System.Data.DataSet();
            dsYeri = ws.PartiLotListesiMiktarli(stokKodu, islemYapilanDepoNo);
            DataTable partiLotTable = dsYeri.Tables["PARTILOTMIKTARLI"];
            lvPartiLot.Items.Clear();
            if (partiLotTable == null) return;
            for (int i = 0; i < partiLotTable.Rows.Count; ++i)
            {
                DataRow drow = partiLotTable.Rows[i];
                if (drow.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(drow["pl_partikodu"].ToString());
                    lvi.SubItems.Add(drow["pl_lotno"].ToString());
                    lvi.SubItems.Add(String.Format("{0:dd-MM-yyyy}", drow["pl_son_kullanim_tar"]));
                    lvi.SubItems.Add(drow["PartiLotMiktar"].ToString());
                    lvPartiLot.Items.Add(lvi);


                }
            }

        }

        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Turns inputPanel1 off when a parti/lot row is picked.
            if (inputPanel1.Enabled) inputPanel1.Enabled = false;
            for (int i = 0; i < lvPartiLot.Items.Count; ++i)
            {
                if (lvPartiLot.Items[i].Selected == true)
                {
                    secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
                    break;
                }

            }
            // Devam appears once either a parti or a lot value is set. With nothing selected, the
            // previous selection still counts.
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        private void btnDevam_Click(object sender, EventArgs e)
        {
            // Resets the entry through EvrakBaslangicDegerleri, puts the chosen stock code in
            // place and replays an Enter on the stock code field, then switches to the entry tab.
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
                tabControl1.SelectedIndex = 1;
                // The prefill depends on tracking. 0 goes straight to quantity. 1 fills the parti
                // and sets the lot to "0". 2 fills both parti and lot. 3 prefills nothing, so
                // focus stays where the stock code handler left it.
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "1")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = "0";
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "2")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }

            }
        }

        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty series keeps the focus; otherwise focus moves to the document number.
                if (txtEvrakSeri.Text == "") txtEvrakSeri.Focus();
                else
                {
                    txtEvrakSeri.SelectAll();
                    txtEvrakSira.Focus();
                }
            }
        }

        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // A filled document number runs btnYeniFis_Click with the same arguments and then
                // moves focus to that button.
                if (txtEvrakSira.Text == "") txtEvrakSira.Focus();
                else
                {
                    btnYeniFis_Click(sender, e);
                    btnYeniFis.Focus();
                }
            }
        }

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            // Focusing the customer code or title fields turns inputPanel1 on.
            if (!inputPanel1.Enabled) inputPanel1.Enabled = true;
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled) inputPanel1.Enabled = true;
        }

        private void frmTerminalKontrolluSevk_Closed(object sender, EventArgs e)
        {
            // On close, the incoming type and kind go back to -1 and the shipment, series, number
            // and exim codes go back to empty, so this session's values do not stay in those
            // fields.
            gelenTip = -1;
            gelenCins = -1;
            ParcaliSevkiyatKodu = "";
            sth_evrakno_seri = "";
            sth_evrakno_sira = "";
            eximKodu = "";
        }

        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            // Leaving an empty series field puts the focus back on it. Otherwise the last document
            // number for this series and the incoming type, kind, normal/return flag and document
            // type is written in, and Enter is replayed, which runs btnYeniFis_Click.
            if (txtEvrakSeri.Text == "") txtEvrakSeri.Focus();
            else
            {
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Return));
                // "-1" means no line currency is known, so the customer's currency is used
                // instead. Codes map to combo indexes as 0→1, 1→2, 2→3 and anything else →0; for
                // example "1" selects index 2.
                if (sth_har_doviz_cinsi != "-1")
                {
                    //dövizli ilk açılan evraklar için-evrak 
                    if (gelen_sip_cins != 3)
                    {
                        if (sth_har_doviz_cinsi == "0") cmbDovizTipi.SelectedIndex = 1;
                        else if (sth_har_doviz_cinsi == "1") cmbDovizTipi.SelectedIndex = 2;
                        else if (sth_har_doviz_cinsi == "2") cmbDovizTipi.SelectedIndex = 3;
                        else cmbDovizTipi.SelectedIndex = 0;
                    }
                    else
                    {
                        //dövizli ilk açılan evraklar için siparis  
                        if (siparisDovizCinsi == "0") cmbDovizTipi.SelectedIndex = 1;
                        else if (siparisDovizCinsi == "1") cmbDovizTipi.SelectedIndex = 2;
                        else if (siparisDovizCinsi == "2") cmbDovizTipi.SelectedIndex = 3;
                        else cmbDovizTipi.SelectedIndex = 0;
                    }
                }
                else
                {
                    // Setting Text selects the item with that text if the combo has one. Customer
                    // codes 0, 1 and 2 become TL, USD and EUR, and anything else selects index 0.
                    string cariDoviz = ws.cariDovizCinsi(gelenMusteriKodu);
                    if (cariDoviz == "0")
                    {
                        cmbDovizTipi.Text = "TL";
                    }
                    else if (cariDoviz == "1")
                    {
                        cmbDovizTipi.Text = "USD";
                    }
                    else if (cariDoviz == "2")
                    {
                        cmbDovizTipi.Text = "EUR";
                    }
                    else cmbDovizTipi.SelectedIndex = 0;
                }

            }
        }

        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            // The label printing form opens only when the user's ETIKET_YAZDIRMA or SUPERVISOR
            // value is 1.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                WS.frmTerminalEtiketBasim evrakTipiForm = new WS.frmTerminalEtiketBasim();
                evrakTipiForm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void lblSatirSil_ParentChanged(object sender, EventArgs e)
        {

        }

        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {

            // A stock must have been read first. Its stock code, parti, lot and depot are then
            // passed to the stock location form as static fields before the form is created.
            if (!stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
            }
            else if (frmTerminalGiris.dinamikDepoAktif)
            {
             
                WS.DinamikDepo.frmTerminalStokNerede.gelenStokKodu = secilenStokKodu;
                WS.DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = secilenPartiKodu;
                // An empty lot becomes "0" before int.Parse, so a stock without lots is sent as
                // lot 0.
                WS.DinamikDepo.frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(secilenLotNo, "0"));
                WS.DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                WS.DinamikDepo.frmTerminalStokNerede dinamikDepoForm = new WS.DinamikDepo.frmTerminalStokNerede();
                dinamikDepoForm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        private void btnAdresYerlesimGoster_Click(object sender, EventArgs e)
        {
            // The address placement form gets the document key through static fields only when the
            // document has rows. stokKodu is set to an empty value.
            if (lvListeUstBilgiEvrak.Items.Count > 0)
            {
                WS.frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                WS.frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                WS.frmTerminalAdresYerlesim.normalIade = normalIade;
                WS.frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                WS.frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                WS.frmTerminalAdresYerlesim.stokKodu = "";

                WS.frmTerminalAdresYerlesim adresYerlesimForm = new WS.frmTerminalAdresYerlesim();
                adresYerlesimForm.ShowDialog();
            }
            // The details are reloaded even when no form was opened, so placements changed in the
            // form are shown here.
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
        }

        private void txtSeri_GotFocus(object sender, EventArgs e)
        {

        }

        #region Etiket Basma

        /// <summary>
        /// Builds the shipment label list. The built-in SevkiyatEtiketi comes first when its
        /// parameter is "E", followed by the SEVKIYAT templates with ".repx" removed, and the first
        /// entry is selected.
        /// </summary>
        private void EtiketTipleri()
        {
            System.Data.DataSet dsYeri = new System.Data.DataSet();
            dsYeri = ws.SablonlarTipineGore("SEVKIYAT");
            DataTable masterTable = dsYeri.Tables[0];
            cmbEtiketTipi.Items.Clear();
            // This parameter check runs before the null-table return, so the built-in entry can
            // appear even without any templates.
            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }
            if (masterTable == null) return;
            for (int i = 0; i < masterTable.Rows.Count; ++i)
            {
                DataRow drow = masterTable.Rows[i];
                if (drow.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(drow["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }
            if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the shelf label list with the RAFETIKETI templates first. The built-in
        /// RafEtiketi, RafEtiketiDik and MakParUrunEtiketi entries are appended after them, each
        /// when its parameter is "E".
        /// </summary>
        private void EtiketTipleriStok()
        {
            System.Data.DataSet dsYeri = new System.Data.DataSet();
            dsYeri = ws.SablonlarTipineGore("RAFETIKETI");
            DataTable masterTable = dsYeri.Tables[0];
            cmbEtiketTipi2.Items.Clear();
            // A null template table returns here, before the built-in entries are added, so none
            // of them appear in that case.
            if (masterTable == null) return;
            for (int i = 0; i < masterTable.Rows.Count; ++i)
            {
                DataRow drow = masterTable.Rows[i];
                if (drow.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi2.Items.Add(drow["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }
            if (ws.parametreDegerOku("RafEtiketi", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("RafEtiketi");
            }
            if (ws.parametreDegerOku("RafEtiketiDik", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("RafEtiketiDik");
            }
            if (ws.parametreDegerOku("MakParUrunEtiketi", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("MakParUrunEtiketi");
            }
            if (cmbEtiketTipi2.Items.Count > 0) cmbEtiketTipi2.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the ETIKET printers for the current depot in the second printer combo and selects
        /// the first one.
        /// </summary>
        private void YazicilarStok()
        {
            System.Data.DataSet dsYeri = new System.Data.DataSet();
            dsYeri = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");
            DataTable yaziciTable = dsYeri.Tables[0];
            cmbYazicilar2.Items.Clear();
            if (yaziciTable == null) return;
            for (int i = 0; i < yaziciTable.Rows.Count; ++i)
            {
                DataRow drow = yaziciTable.Rows[i];
                if (drow.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar2.Items.Add(drow["YAZICI"].ToString());
                }
            }
            if (cmbYazicilar2.Items.Count > 0) cmbYazicilar2.SelectedIndex = 0;
        }

        private void Yazicilar()
        {
            System.Data.DataSet dsYeri = new System.Data.DataSet();
            dsYeri = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "SEVKIYAT");
            DataTable yaziciTable = dsYeri.Tables[0];
            cmbYazicilar.Items.Clear();

            if (yaziciTable == null) return;
            for (int i = 0; i < yaziciTable.Rows.Count; ++i)
            {
                DataRow drow = yaziciTable.Rows[i];
                if (drow.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(drow["YAZICI"].ToString());
                }
            }
            // The first printer is selected, and then the user's default document printer replaces
            // it when a combo item matches that name exactly.
            if (cmbYazicilar.Items.Count > 0) cmbYazicilar.SelectedIndex = 0;
            if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici != "")
            {
                for (int i = 0; i < cmbYazicilar.Items.Count; ++i)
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


        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            // An empty printer, label type or count does nothing at all, and a count of "0"
            // returns silently.
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "" || txtSevkiyatEtiketiSayisi.Text == "") { }
            else
            {
                if (txtSevkiyatEtiketiSayisi.Text == "0") return;
                //Evrak Satırları
                if (lvListeUstBilgiEvrak.Items.Count > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string yaziciAdi = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                    string etiketTipi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                    // Only the first entry of the semicolon-separated incoming series and number
                    // lists is sent. The document date fills all three date arguments, alongside
                    // the current series and number, a fixed 1, the label type, the printer and
                    // the count.
                    if (ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, gelenEvrakSeri.Split(';')[0], int.Parse(gelenEvrakSira.Split(';')[0]), dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1, etiketTipi, yaziciAdi, int.Parse(txtSevkiyatEtiketiSayisi.Text)))
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Yazıcıya Gönderildi");
                    }
                    else
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("İşlem Başarısız!!!! Bilgilieri kontrol ediniz.");
                    }
                }
                else
                {
                    MessageBox.Show("Evrak Bulunamadı!");
                }
            }
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }


        private void cmbYazicilar_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbEtiketTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the label type reloads both printer lists, and each list's selection goes
            // back to its default.
            Yazicilar();
            YazicilarStok();
        }




        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter and F1 both prefix "YY" to the typed text and feed it to the barcode
                // handler as if it had been scanned, so typing 1234 yields "YY1234".
                string miktarData = "YY" + txtPartiLottanCagir.Text;
                txtBarkod.Text = miktarData;
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }
            else if (e.KeyCode == Keys.F1)
            {
                string miktarData = "YY" + txtPartiLottanCagir.Text;
                txtBarkod.Text = miktarData;
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Return));

            }
        }

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
            txtPartiLottanCagir.Text = "";
        }



        private void btnDinamikDepodaGoster_Click(object sender, EventArgs e)
        {
            // Works only when the dynamic warehouse is on. With fifoTipi "SKT" the FIFO-by-expiry
            // form opens; any other value opens the order location form.
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                if (fifoTipi == "SKT")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The semicolon-separated series and number lists are split into arrays for
                    // the FIFO form.
                    WS.DinamikDepo.frmTerminalFifoSKT.gelenEvrakSeriListesi = gelenEvrakSeri.Split(';');
                    WS.DinamikDepo.frmTerminalFifoSKT.gelenEvrakSiraListesi = gelenEvrakSira.Split(';');
                    WS.DinamikDepo.frmTerminalFifoSKT.gelenMusteriKodu = gelenMusteriKodu;
                    WS.DinamikDepo.frmTerminalFifoSKT.gelenDepoNo = islemYapilanDepoNo;
                    // gelenStokKodu is set only when a stock code is present; otherwise that
                    // static field keeps whatever it held before.
                    if (txtStokKodu.Text != "")
                    {
                        WS.DinamikDepo.frmTerminalFifoSKT.gelenStokKodu = txtStokKodu.Text;
                    }
                    WS.DinamikDepo.frmTerminalFifoSKT.gelenGunSayisi = frmTerminalGiris.sktUyariGunSayisi.ToString();
                    WS.DinamikDepo.frmTerminalFifoSKT dinamikDepoFifoForm = new WS.DinamikDepo.frmTerminalFifoSKT();
                    // Show is non-modal, so this form stays usable while the other window is open.
                    dinamikDepoFifoForm.Show();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    WS.frmTerminalSiparisNerede.evrakSeri = gelenEvrakSeri;
                    WS.frmTerminalSiparisNerede.evrakSira = gelenEvrakSira;
                    // The raw semicolon lists are passed unsplit, and the constructor receives the
                    // flags true and false.
                    WS.frmTerminalSiparisNerede siparisNeredeForm = new WS.frmTerminalSiparisNerede(true, false);
                    siparisNeredeForm.Show();
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
        }

        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
            // Toggles inputPanel1 on and off.
            if (inputPanel1.Enabled) inputPanel1.Enabled = false;
            else inputPanel1.Enabled = true;
        }

        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty address keeps the focus. A code that exists in this depot lists its
                // contents and moves on to txtAdresKodu, and an unknown code is selected for
                // rescanning.
                if (txtDinamikDepoAdresKodu.Text == "") txtDinamikDepoAdresKodu.Focus();
                else
                {
                    if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString()))
                    {
                        AdrestekiMiktarlariListele();
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                    }
                    else
                    {
                        txtDinamikDepoAdresKodu.SelectAll();
                        txtDinamikDepoAdresKodu.Focus();
                    }
                }
            }
        }

        private void AdrestekiMiktarlariListele()
        {
            System.Data.DataSet dsYeri = new System.Data.DataSet();
            // An empty lot field is set to "0" before the query.
            if (txtLotNo.Text == "") txtLotNo.Text = "0";
            // When unique label scanning is required, the per-item query is used and its BARKODTEK
            // column is shown. Otherwise the cumulative query runs and the barcode column is left
            // empty, so every row still has six columns.
            if (SEVKIYATUNIQUEETIKETOKUTMAZORUNLU)
            {
                dsYeri = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            }
            else
            {
                dsYeri = ws.StokDinamikDepoAdresteNelerVarKimulatif(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
            }
            DataTable partiLotTable = dsYeri.Tables[0];
            lvListeAdres.Items.Clear();
            if (partiLotTable == null) return;
            double toplamMiktar = 0;
            for (int i = 0; i < partiLotTable.Rows.Count; ++i)
            {
                DataRow drow = partiLotTable.Rows[i];
                if (drow.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(drow["PARTIKODU"].ToString());
                    lvi.SubItems.Add(drow["LOTNO"].ToString());
                    lvi.SubItems.Add(String.Format("{0:dd-MM-yyyy}", drow["SKT"]));
                    lvi.SubItems.Add(drow["ADRESKODU"].ToString());
                    lvi.SubItems.Add(drow["AdrestekiMiktar"].ToString());
                    if (SEVKIYATUNIQUEETIKETOKUTMAZORUNLU)
                    {
                        lvi.SubItems.Add(drow["BARKODTEK"].ToString());
                    }
                    else
                        lvi.SubItems.Add("");
                    lvListeAdres.Items.Add(lvi);
                    // The total sums AdrestekiMiktar parsed in the current culture; for example
                    // rows of 5 and 7.5 show "Toplam Miktar:12.5".
                    toplamMiktar += double.Parse(drow["AdrestekiMiktar"].ToString());
                }
            }
            lblToplamMiktar.Text = "Toplam Miktar:" + toplamMiktar.ToString();
        }

    }

}
