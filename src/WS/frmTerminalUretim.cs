/*
 * Drives a handheld production-entry screen that books scanned items into a production document
 * through a web service proxy held in ws. On load it checks connectivity, picks the document
 * series and next sequence for the production type (URETIMTIPI), and unlocks the date. A scan or
 * stock code goes through StokBilgileriniYukle, which sets the shared line state: stokBulundumu,
 * sto_detay_takip, cevrim, the unique-label fields, the work-order number and islemYapilanDepoNo.
 * Ekle reads that state, validates it, and saves a production record and then address-placement
 * rows. EvrakBaslangicDegerleri clears the line state between lines. The detail tab lists the
 * saved rows, and the search tab feeds a chosen stock back into the same lookup.
 */
namespace WS
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmTerminalUretim : System.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for example
        /// AB'C becomes AB''C. Convert.ToString turns null into an empty string, so a null gives an
        /// empty literal rather than an exception.
        /// </summary>
        private static string SqlMetni(object deger)
        {
            return Convert.ToString(deger).Replace("'", "''");
        }

        /// <summary>
        /// Keeps the user on the header tab (index 0) while no sequence number exists, because
        /// every other tab works on the current series and sequence. Otherwise it sets focus or
        /// reloads data for the tab just opened.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lblEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }
            else
            {
                if (tabControl1.SelectedIndex == 1) // çalılış sayfaları
                {
                    txtBarkod.Focus();
                }

                if (tabControl1.SelectedIndex == 2) // evrak detayı
                {
                    // Reloads the detail list each time the tab opens, so lines added through Ekle
                    // since the last visit appear.
                    EvrakDetayYukle(tip, cins, true);

                }

                if (tabControl1.SelectedIndex == 3)
                {
                    txtStokKoduArama.Focus();
                }
            }
        }

        /// <summary>
        /// Sets up the screen in a fixed order: connectivity check, session GUID, permissions,
        /// service URL, production type, series, then sequence. The series and sequence calls need
        /// the URL to be set first.
        /// </summary>
        private void frmTerminalUretim_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            // The GUID is created only while the field is empty. Ekle passes it with every
            // address-placement record of this form instance, which ties those rows together.
            if (MiroliaTakipNoAna == "")
            {
                MiroliaTakipNoAna = System.Guid.NewGuid().ToString();
            }
            
            // The label-print button is enabled when either the label-print flag or the supervisor
            // flag equals 1. The click handler checks the same flags again.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }

            yeniEvrakmi = true;

            if (!frmTerminalGiris.dinamikDepoAktif)
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
            }

            // The service URL comes from the login form. Every ws call below depends on it, so
            // this assignment must stay ahead of them.
            ws.Url = frmTerminalGiris.WebServisUrl;

            // tip and cins are copied from the values the caller supplied. They are then passed to
            // every detail-list reload, and the Closed handler sets the incoming values back to
            // -1.
            tip = gelenTip;
            cins = gelenCins;



            // A "FIRE" production type fixes the working depot at 130 and shows a red warning. Any
            // other type shows the green normal label and leaves the depot to be taken later from
            // the scanned work order.
            if (URETIMTIPI == "FIRE")
            {
                this.islemYapilanDepoNo = 130;
                lblUretimFisiTipi.Text = "DİKKAT BU ÜRETİM FİŞİ FİRE GİRİŞİDİR. FİRE İŞLEMİ YAPTIĞINIZDAN EMİN OLUNUZ.";
                lblUretimFisiTipi.ForeColor = Color.Red;
            }
            else
            {
                lblUretimFisiTipi.Text = "BU İŞLEM NORMAL ÜRETİM FİŞİDİR.";
                lblUretimFisiTipi.ForeColor = Color.Green;
            }

            // The service chooses the series for the production type, but for "FIRE" the series
            // label is forced to the literal "FIRE" whatever the service returned.
            string evrakSeriNo = ws.MiroliaUretimdenEvrakSeri(URETIMTIPI);
            if (URETIMTIPI == "FIRE") evrakSeriNo = "FIRE";
            lblEvrakSeri.Text = evrakSeriNo;
            lblBulunanSeri.Text = lblEvrakSeri.Text;
            int evrakSiraNo;
            
            // The next sequence is the service's last sequence plus one; if the service returns
            // 41, the label shows 42. An empty string goes where the scan handler later passes the
            // work-order number.
            if (URETIMTIPI == "NORMAL")
            {
                evrakSiraNo = ws.MiroliaUretimdenEvrakSiraNormal(lblEvrakSeri.Text, "") + 1;

                lblEvrakSira.Text = evrakSiraNo.ToString();
                lblBulunanSira.Text = lblEvrakSira.Text;
            }
            else
            {
                evrakSiraNo = ws.MiroliaUretimdenEvrakSiraFire(lblEvrakSeri.Text, "") + 1;
                lblEvrakSira.Text = evrakSiraNo.ToString();
                lblBulunanSira.Text = lblEvrakSira.Text;
            }

            // The date starts at today and stays editable until a detail row or a saved line locks
            // it.
            dtEvrakTarihi.Value = System.DateTime.Today;
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Unlocks only the date picker, making the header editable for a new document.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            dtEvrakTarihi.Enabled = true;
        }

        /// <summary>
        /// Only the date argument changes anything here: the picker is set to that date and
        /// disabled, so later lines of the document keep the same date.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            dtEvrakTarihi.Value = sayimTarihi;

            dtEvrakTarihi.Enabled = false;
        }

        /// <summary>
        /// Fetches the movement rows for the current series and sequence and fills the detail list.
        /// The column order matters: the selection handler reads column 0 as the record number and
        /// column 6 as the line number.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi, bool listelensinMi)
        {
            // Returns with the list untouched when listing is turned off. Every caller in this
            // form passes true.
            if (listelensinMi == false) return;

            DataSet ds = new DataSet();
            ds = ws.StokHarGetir(lblEvrakSeri.Text, lblEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);

            DataTable dt = ds.Tables[0];
            // The list is cleared before the null check, so a document with no table or no rows
            // shows an empty list.
            lvListeUstBilgi.Items.Clear();
            string depoNo = "";
            DateTime sayimTarihi = DateTime.Today;

            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow Satir = dt.Rows[i];
                // Rows marked Deleted in the returned table are skipped.
                if (Satir.RowState != DataRowState.Deleted)
                {
                    ListViewItem Eleman = new ListViewItem(Satir["sth_RECno"].ToString());
                    Eleman.SubItems.Add(Satir["sth_stok_kod"].ToString());
                    Eleman.SubItems.Add(Satir["sto_isim"].ToString());
                    depoNo = Satir["sth_giris_depo_no"].ToString();
                    // The stored date text is parsed with the device culture.
                    sayimTarihi = DateTime.Parse(Satir["sth_tarih"].ToString());
                    // Each row locks the picker to its own date, so with several rows the picker
                    // ends on the last row's date. With no rows the picker keeps its previous
                    // state.
                    this.EvrakUstBilgiKilitle(depoNo, sayimTarihi, tip, cins);
                    Eleman.SubItems.Add(Satir["sth_miktar"].ToString());
                    Eleman.SubItems.Add(Satir["sth_parti_kodu"].ToString());
                    Eleman.SubItems.Add(Satir["sth_lot_no"].ToString());
                    Eleman.SubItems.Add(Satir["sth_satirno"].ToString());
                    Eleman.SubItems.Add(Satir["sth_isemri_gider_kodu"].ToString());
                    lvListeUstBilgi.Items.Add(Eleman);
                }
            }
        }

        private void pictureKlavye_Click(object sender, System.EventArgs e)
        {
        }

        private void pictureKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps to the previous document and reloads its rows. The value is clamped at 1, so from
        /// 1 it goes to 0 and back to 1. yeniEvrakmi is cleared because an existing document is now
        /// shown.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (lblEvrakSira.Text == "") return;

            int fisNo = 0;
            fisNo = int.Parse(lblEvrakSira.Text);
            fisNo -= 1;
            if (fisNo < 1) fisNo = 1;

            lblEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle(tip, cins, true);

            yeniEvrakmi = false;
        }

        /// <summary>
        /// Asks the service for the highest sequence of the current series and adds one; if it
        /// returns 57, the new document is 58. The date is unlocked, but the detail list is not
        /// reloaded here.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int fisno = 0;

            if (URETIMTIPI == "NORMAL")
            {
                fisno = ws.MiroliaUretimdenEvrakSiraYeniFisnoIcin(lblEvrakSeri.Text, URETIMTIPI) + 1;
            }
            else
            {
                fisno = ws.MiroliaUretimdenEvrakSiraYeniFisnoIcin(lblEvrakSeri.Text, URETIMTIPI) + 1;
            }

            lblEvrakSira.Text = fisno.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps to the next sequence with no upper bound, so it can move past the last saved
        /// document; the reload then shows an empty list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (lblEvrakSira.Text == "") return;

            int fisNo = 0;
            fisNo = int.Parse(lblEvrakSira.Text);
            fisNo += 1;

            lblEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle(tip, cins, true);

            yeniEvrakmi = false;
        }

        /// <summary>
        /// Reloads the detail rows when the sequence field loses focus, as long as a sequence is
        /// present.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (lblEvrakSira.Text == "")
            {
                return;
            }
            else
                EvrakDetayYukle(tip, cins, true);
        }

        /// <summary>
        /// Return with text runs the lookup in barcode mode. Return on an empty box only keeps
        /// focus there.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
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
        /// Same as the barcode handler, but runs the lookup in stock-code mode.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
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
        /// Fills the entry fields for one scan and sets the shared state that Ekle relies on.
        /// Semicolon-delimited label payloads are handled first. Then the stock or barcode is
        /// looked up, the depot, series and sequence are chosen from the work order, the unit
        /// conversion is worked out, and parti, lot and quantity are enabled according to the
        /// stock's tracking type (sto_detay_takip).
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            string girilenBilgi = StokKoduYadaBarkodu;
            bool fasonStokMu = false;
            double fasonOnayCevrimi = 0;

            // A payload with 4 parts is stock;parti;lot;quantity, so "ABC;p1;3;10" gives stock
            // ABC, parti P1, lot 3 and quantity 10. A payload with 5 parts is
            // stock;parti;operation;direction;quantity with the lot forced to "1". Any other part
            // count falls through to the normal lookup with the whole string.
            if (girilenBilgi.Contains(";")) // SİPARİS NO YA DA DETAYTAKİP NO ICERISINE MIKTAR CEVRIMSEL BİLGİ İÇEREDE GELEBİLDİĞİNDEN OLUŞAN OLAYDIR.
            {
                if (girilenBilgi.Split(';').Length == 4)
                {
                    string[] gelenBilgiSplit = girilenBilgi.Split(';');
                    string stokKodu = gelenBilgiSplit[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    // The parti code is upper-cased before it is shown.
                    string partiKodu = gelenBilgiSplit[1].ToUpper();
                    string lotNo = gelenBilgiSplit[2];
                    string miktar = gelenBilgiSplit[3];
                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = lotNo;
                    txtMiktar.Text = miktar;
                    // Parsed payloads force the conversion factor to 1 and tracking type 2
                    // whatever the stock card says, and mark the stock as found without a lookup.
                    cevrim = 1;
                    sto_detay_takip = 2;
                }
                if (girilenBilgi.Split(';').Length == 5)
                {
                    string[] gelenBilgiSplit = girilenBilgi.Split(';');
                    string stokKodu = gelenBilgiSplit[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = gelenBilgiSplit[1].ToUpper();
                    string operasyonKodu = gelenBilgiSplit[2];
                    string girisCikisTipi = gelenBilgiSplit[3];

                    string miktar = gelenBilgiSplit[4];


                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;

                    // A 5-part payload ends here with focus on the Add button. The tracking-type
                    // check below is skipped for it.
                    btnEkle.Focus();
                    return;
                }

                // Reads the tracking type straight from the stock table for the code now in the
                // box. For type 0 or 3 the parti is cleared, the lot becomes "0", and both fields
                // are disabled.
                string girilen_skt_takip = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + SqlMetni(txtStokKodu.Text) + "'");
                if (girilen_skt_takip == "0" || girilen_skt_takip == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
                // A 4-part payload stops here, keeping the parsed values, so Ekle can be pressed
                // next.
                if (girilenBilgi.Split(';').Length == 4)
                {
                    btnEkle.Focus();
                    return;
                }
            }




            if (Tipi != "")
            {
                // The found flag is reset before the lookup, so any failed lookup leaves Ekle
                // refusing the line.
                stokBulundumu = false;
                bool stoktanGetirecekmi = false;
                double fiyat = 0;
                string barkod = "";
                DataSet ds = new DataSet();
                // A barcode lookup also sends the current working depot, and its result comes back
                // under a different table name from a stock-code lookup.
                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }

                DataTable dt = new DataTable();
                if (Tipi == "BARKOD")
                {
                    dt = ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt = ds.Tables["STOKLAR"];
                }

                // A missing result table is treated like no match: the line state is reset, the
                // input box turns red, and it is selected for a rescan.
                if (dt == null)
                {
                    stokBulundumu = false;
                    EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.Red;
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                        return;
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.Red;
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                        return;
                    }
                }
                else
                {
                    // Only the first returned row is used. If that row is marked Deleted, the box
                    // still turns green but the found flag stays false.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            txtStokKodu.BackColor = Color.LightGreen;
                        }
                        if (row.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu = true;

                            // A unique label ("1") brings its own box quantity, depot, address and
                            // address quantity. Its work-order number is fetched from the service
                            // and shown, and the box quantity becomes the line quantity.
                            if (row["UNIQUEETIKET"].ToString() == "1")
                            {
                                uniqueEtiketBarkodu = row["ETIKETBARKODU"].ToString();
                                kutuMiktari = row["KUTUMIKTARI"].ToString();
                                etiketDepoNo = row["DEPONO"].ToString();
                                etiketAdresKodu = row["ADRESKODU"].ToString();
                                etiketDepoNo = row["DEPONO"].ToString();
                                etiketAdrestekiMiktar = row["ADRESTEKIMIKTAR"].ToString();
                                txtMiktar.Text = kutuMiktari;
                                txtAdresKodu.Focus();
                                OkutulanIsEmriNo = ws.BarkodTektenIsEmriNoGetir(StokKoduYadaBarkodu);
                                lblIsEmriNo.Text = "İŞ EMRİ NO : " + OkutulanIsEmriNo;

                                uniqueEtiketMi = true;
                            }
                            else
                            {
                                // Ordinary barcodes reset the label fields to their defaults, with
                                // a box quantity of "1", so no label values from an earlier scan
                                // carry over.
                                uniqueEtiketBarkodu = "";
                                kutuMiktari = "1";
                                etiketDepoNo = "0";
                                etiketAdresKodu = "";
                                etiketAdrestekiMiktar = "0";
                                txtMiktar.Enabled = true;
                                uniqueEtiketMi = false;
                            }

                            // For unique labels the code, parti and lot are locked. The quantity
                            // is left editable only when the service reports the label at other
                            // addresses; a first element of "-1" means it reports none.
                            if (uniqueEtiketMi)
                            {
                                txtStokKodu.Enabled = false;
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;

                                string[] adreslerstring = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());
                                if(adreslerstring[0] != "-1")
                                {
                                    MessageBox.Show("Ürün " + adreslerstring[0] + " Farklı Adreste Bulunmaktadir.");
                                    txtMiktar.Enabled = true;
                                }
                                else txtMiktar.Enabled = false;                                

                            }
                            else
                            {
                                txtStokKodu.Enabled = true;
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = true;
                                txtMiktar.Enabled = true;
                            }

                            // Stops the scan when there is no work-order number and either the
                            // scan is a unique label or the type is "NORMAL". This method sets the
                            // number only for unique labels, so an ordinary scan in "NORMAL"
                            // passes only while a number is still held from an earlier scan.
                            if ((uniqueEtiketMi || URETIMTIPI == "NORMAL") && OkutulanIsEmriNo == "")
                            {
                                MessageBox.Show("UNIQUE Etiket Yanlış Basılmış. Etikete ait bir işemri seçilmemiş.\nİşleme devam edemezsiniz.\nDoğru işemrini seçip etiketlerini tekrar basınız ve işleme devam ediniz.");
                                return;
                            }

                            // A unique label is rejected if it was already read in any production
                            // record, or already read in this document for the working depot. Both
                            // checks are skipped while the delete box is ticked, so the same label
                            // can be scanned again for deletion.
                            if (uniqueEtiketMi)
                            {
                                if (ws.MiroliaUretimEtiketiDahaOnceOkutulmusmu(uniqueEtiketBarkodu))
                                {
                                    if (!chkSil.Checked)
                                    {
                                        System.Windows.Forms.MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                        EvrakBaslangicDegerleri();
                                        txtBarkod.Focus();
                                        return;
                                    }
                                }

                                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, lblEvrakSeri.Text, lblEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), ""))
                                {
                                    if (!chkSil.Checked)
                                    {
                                        System.Windows.Forms.MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                        EvrakBaslangicDegerleri();
                                        txtBarkod.Focus();
                                        return;
                                    }
                                }
                            }

                            txtStokKodu.Text = row["sto_kod"].ToString();
                            txtStokAdi.Text = row["sto_isim"].ToString();

                            // In "NORMAL" mode the working depot comes from the work order for
                            // this stock and is parsed as an integer. Other types use depot 130.
                            if (URETIMTIPI == "NORMAL")
                            {
                                islemYapilanDepoNo = int.Parse(ws.IsEmriDepoNoGetir(OkutulanIsEmriNo, row["sto_kod"].ToString()));
                            }
                            else
                            {
                                islemYapilanDepoNo = 130;
                            }

                            lblDepoNo.Text = "Depo No : " + islemYapilanDepoNo.ToString();

                            // The address box is prefilled with the depot number as its default
                            // address.
                            txtAdresKodu.Text = islemYapilanDepoNo.ToString();


                            // The series and sequence are fetched again using the work order.
                            // Unlike the load step, no 1 is added here, so the shown sequence can
                            // change with each scan. "FIRE" mode refreshes them only when a
                            // work-order number exists.
                            if (URETIMTIPI == "NORMAL")
                            {
                                lblEvrakSeri.Text = ws.MiroliaUretimdenEvrakSeri(URETIMTIPI);
                                lblEvrakSira.Text = ws.MiroliaUretimdenEvrakSiraNormal(lblEvrakSeri.Text, OkutulanIsEmriNo).ToString();

                            }
                            else if (OkutulanIsEmriNo != "")
                            {
                                lblEvrakSeri.Text = ws.MiroliaUretimdenEvrakSeri(URETIMTIPI);
                                lblEvrakSira.Text = ws.MiroliaUretimdenEvrakSiraFire(lblEvrakSeri.Text, OkutulanIsEmriNo).ToString();

                            }
                            lblBulunanSeri.Text = lblEvrakSeri.Text;
                            lblBulunanSira.Text = lblEvrakSira.Text;

                            // The conversion factor follows the barcode's unit pointer. Pointer 1
                            // or any unknown value uses factor 1. Pointers 2 to 4 multiply factor
                            // 1 by that unit's factor, so factor 1 = 1 and factor 2 = 12 give 12.
                            if (row["bar_birimpntr"].ToString() == "1")
                            {
                                lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                                txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                            }
                            else if (row["bar_birimpntr"].ToString() == "2")
                            {
                                lblBirimAdi.Text = row["sto_birim2_ad"].ToString();
                                txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim2_katsayi"].ToString())).ToString();
                            }
                            else if (row["bar_birimpntr"].ToString() == "3")
                            {
                                lblBirimAdi.Text = row["sto_birim3_ad"].ToString();
                                txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim3_katsayi"].ToString())).ToString();
                            }
                            else if (row["bar_birimpntr"].ToString() == "4")
                            {
                                lblBirimAdi.Text = row["sto_birim4_ad"].ToString();
                                txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim4_katsayi"].ToString())).ToString();
                            }
                            else
                            {
                                lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                                txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                            }

                            // The factor is stored by parsing the text just written, so the float
                            // goes through string form on its way into cevrim.
                            cevrim = float.Parse(txtCevrim.Text);
                            sto_detay_takip = int.Parse(row["sto_detay_takip"].ToString());
                            // Tracking type 0 (no parti/lot) shows the depot's on-hand quantity as
                            // of today, disables the parti and lot fields, and moves to the
                            // quantity.
                            if (row["sto_detay_takip"].ToString() == "0")
                            {
                                double depodaOlanMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                MessageBox.Show("Bu Ürün deponuzda : " + depodaOlanMiktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }
                            else if (row["sto_detay_takip"].ToString() == "1")
                            {
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = false;
                                if (Tipi == "BARKOD")
                                {
                                    if (row["bar_partikodu"].ToString() != "")
                                    {
                                        txtPartiKodu.Text = row["bar_partikodu"].ToString();
                                        txtLotNo.Text = row["bar_lotno"].ToString();
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                    }
                                }
                                else
                                {
                                    txtPartiKodu.SelectAll();
                                    txtPartiKodu.Focus();
                                }
                            }
                            else if (row["sto_detay_takip"].ToString() == "2")
                            {
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = true;
                                if (Tipi == "BARKOD")
                                {
                                    if (row["bar_partikodu"].ToString() != "")
                                    {
                                        txtPartiKodu.Text = row["bar_partikodu"].ToString();
                                        txtLotNo.Text = row["bar_lotno"].ToString();
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                    }
                                }
                                else
                                {
                                    txtPartiKodu.SelectAll();
                                    txtPartiKodu.Focus();
                                }
                            }
                            else if (row["sto_detay_takip"].ToString() == "3")
                            {
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                                frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                                frmTerminalSeriTopluGirisi seriGiris = new frmTerminalSeriTopluGirisi();
                                seriGiris.ShowDialog();
                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                Ekle();
                            }
                            else
                            {
                                MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                            }

                            // Final focus: type 0 goes to the quantity, and types 1 and 2 go to
                            // the parti even when the barcode prefilled it. A unique label then
                            // moves focus to the Add button, and that wins.
                            if (sto_detay_takip == 0)
                            {
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }
                            else if (sto_detay_takip == 1 || sto_detay_takip == 2)
                            {
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                            
                            if (uniqueEtiketMi)
                            {
                                btnEkle.Focus();
                            }
                            

                        }
                    }
                    else
                    {
                        stokBulundumu = false;
                        EvrakBaslangicDegerleri();

                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.BackColor = Color.Red;
                            txtBarkod.SelectAll();
                            txtBarkod.Focus();
                            return;
                        }
                        else
                        {
                            txtStokKodu.BackColor = Color.Red;
                            txtStokKodu.SelectAll();
                            txtStokKodu.Focus();
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears the per-line state and entry fields between lines: the conversion factor goes
        /// back to 1, the tracking type to 0, the lot to "0" and the quantity to "0". The series,
        /// sequence, depot, date, address box and the found flag are not touched.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            uniqueEtiketMi = false;
            uniqueEtiketBarkodu = "";
            kutuMiktari = "1";
            etiketDepoNo = "0";
            etiketAdresKodu = "";
            etiketAdrestekiMiktar = "0";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            OkutulanIsEmriNo = "";

            txtMiktar.Text = "0";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Return in the quantity box saves the line.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Validates the current line and saves it. The order is: connectivity, header, lookup
        /// result, address, quantity range, tracking-specific checks, serial capture, duplicate
        /// unique label, outgoing stock checks, expiry check. Then it writes the production record,
        /// writes the address or serial rows only if that write succeeded, and resets for the next
        /// scan. Any failed check turns the field red and returns without saving.
        /// </summary>
        private void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            // An empty series or sequence sends the user back to the header tab.
            if (lblEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                lblEvrakSeri.BackColor = Color.Red;
                lblEvrakSeri.Focus();
                return;
            }

            if (lblEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                lblEvrakSira.BackColor = Color.Red;
                lblEvrakSira.Focus();
                return;
            }

            // A line needs a successful lookup first; a lookup that fails leaves the found flag
            // false and stops here.
            if (!stokBulundumu)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Text == "")
            {
                txtAdresKodu.BackColor = Color.Red;
                txtAdresKodu.Focus();
                return;
            }

            // With dynamic addressing on, non-serial stock also needs the service to confirm that
            // the address exists in the working depot. Serial stock uses the addresses captured
            // for each serial instead.
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                if (sto_detay_takip != 3)
                {
                    if (txtAdresKodu.Text == "")
                    {
                        txtAdresKodu.BackColor = Color.Red;
                        txtAdresKodu.Focus();
                        return;
                    }
                    else
                    {
                        if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                        {
                            txtAdresKodu.BackColor = Color.Red;
                            txtAdresKodu.Focus();
                            return;
                        }
                        else
                        {
                            txtAdresKodu.BackColor = Color.LightGreen;
                        }
                    }
                }
            }

            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            // The quantity must be greater than 0 and at most 99999999, so 0 and 100000000 are
            // both rejected. It is parsed here with the device culture.
            if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            txtMiktar.BackColor = Color.LightGreen;

            // Type 1 only needs a parti. Type 2 reaches the next branch, which needs a parti, a
            // lot, and a matching parti/lot card from the service; the lot text must be an integer
            // there.
            if (sto_detay_takip == 1)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }
                else
                    txtPartiKodu.BackColor = Color.LightGreen;
            }
            else if (sto_detay_takip == 2 || sto_detay_takip == 1)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }

                if (txtLotNo.Text == "")
                {
                    txtLotNo.BackColor = Color.Red;
                    txtLotNo.SelectAll();
                    txtLotNo.Focus();
                    return;
                }

                if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                {
                    txtPartiKodu.BackColor = Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }
                else
                {
                    txtPartiKodu.BackColor = Color.LightGreen;
                    txtLotNo.BackColor = Color.LightGreen;
                }
            }
            else if (sto_detay_takip == 3)
            {
                // Serial stock opens the serial dialog while no serials are held, and repeats
                // until a nonzero serial quantity exists. If the quantity stays zero, answering
                // Yes to the cancel question resets the line and leaves; answering No opens the
                // dialog again.
                while (true)
                {
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi seriGiris = new frmTerminalSeriTopluGirisi();
                        seriGiris.ShowDialog();
                    }

                    if (Terminal_SeriListesi.okutulanMiktar == 0)
                    {
                        if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                        {
                            EvrakBaslangicDegerleri();
                            return;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }

            
            // The duplicate check runs again now that the address is known, and is skipped in
            // delete mode.
            if (uniqueEtiketMi)
            {
                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, lblEvrakSeri.Text, lblEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text))
                {
                    if (!chkSil.Checked)
                    {
                        System.Windows.Forms.MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                        return;
                    }
                }
            }

            string stokKodu = "";
            string partiKodu = "";
            string SeriNo = "";
            string barkodNo = "";
            string adresKodu = "";
            int lotNo = 0;
            int satirNo = 0;
            double miktar = 0;
            stokKodu = txtStokKodu.Text;
            partiKodu = txtPartiKodu.Text;
            SeriNo = "";
            barkodNo = txtBarkod.Text;
            adresKodu = txtAdresKodu.Text;
            // Dots are turned into commas before parsing, so "2.5" becomes "2,5", which a
            // comma-decimal culture reads as 2.5.
            miktar = double.Parse(txtMiktar.Text.Replace(".", ","));

            // For a unique label going out ("C") under dynamic addressing, the working depot must
            // match the label's depot. The quantity must also not exceed what the label's address
            // holds: with 10 at the address, 12 is rejected.
            if (uniqueEtiketMi)
            {
                if (girisCikisTipi == "C")
                {
                    if (frmTerminalGiris.dinamikDepoAktif)
                    {
                        if (islemYapilanDepoNo.ToString() != etiketDepoNo)
                        {
                            MessageBox.Show("Okutulan Etiket Seçili Depoda Bulunmamaktadır.\nEtiketin bulundugu Depo:" + etiketDepoNo + " Adres:" + etiketAdresKodu);
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                            return;
                        }
                        else
                        {
                            double girilenAdrestekiMiktar = double.Parse(etiketAdrestekiMiktar.Replace(".", ","));
                            if (miktar > girilenAdrestekiMiktar)
                            {
                                MessageBox.Show("Kaynak Adreste: " + girilenAdrestekiMiktar + " kadar bulunmaktadır.");
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                                return;
                            }
                        }
                    }
                }
            }

            // Blocks outgoing lines that would make stock negative. This runs only for "C" lines
            // in depots without a NEGATIFIZINDEPO parameter, and with dynamic addressing also
            // without PARTILOTKONTROLOLMAYACAKDEPO. Types 1 and 2 compare against the parti/lot
            // quantity and other types against the depot total, both as of the document date; with
            // 5 on hand, 6 is refused.
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                if (ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && ws.parametreDegerOku("PARTILOTKONTROLOLMAYACAKDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
                {
                    double depodakimiktar = 0;
                    double depodakimiktarpartili = 0;

                    if (sto_detay_takip == 0)
                    {
                        depodakimiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (miktar > depodakimiktar && girisCikisTipi == "C")
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda" + "\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                    {
                        depodakimiktarpartili = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                        if (girisCikisTipi == "C")
                        {
                            if (miktar > depodakimiktarpartili)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda" + "\nParti Lotu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                    else
                    {
                        depodakimiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (miktar > depodakimiktar && girisCikisTipi == "C")
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda" + "\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }
            else
            {
                if (ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C")
                {
                    double depodakimiktar = 0;
                    double depodakimiktarpartili = 0;
                    if (sto_detay_takip == 0)
                    {
                        depodakimiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (miktar > depodakimiktar && girisCikisTipi == "C")
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda" + "\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                    else if (sto_detay_takip == 2 || sto_detay_takip == 1)
                    {
                        depodakimiktarpartili = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                        if (girisCikisTipi == "C")
                        {
                            if (miktar > depodakimiktarpartili)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda" + "\nParti Lotu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                    else
                    {
                        depodakimiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (miktar > depodakimiktar && girisCikisTipi == "C")
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda" + "\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }

            }

            // An empty lot text leaves the lot at 0.
            if (txtLotNo.Text != "")
            {
                lotNo = int.Parse(txtLotNo.Text);
            }

            // Depots whose SKTDEPO parameter is "EVET" take an expiry-warning day count for the
            // stock. Other depots store 0 in the login form's shared field, which turns the expiry
            // check off.
            bool sktUyariGoster = false;
            if (ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
            {
                sktUyariGoster = true;
                frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(stokKodu).ToString());
            }
            else
            {
                frmTerminalGiris.sktUyariGunSayisi = 0;
            }

            bool SktGecenmi = false;
            // Only outgoing lines with a nonzero day count are checked against the parti/lot's
            // expiry.
            if (frmTerminalGiris.sktUyariGunSayisi != 0 && frmTerminalGiris.sktUyariGunSayisi != 0 && girisCikisTipi == "C")
            {
                SktGecenmi = ws.SKTGunSayisi(stokKodu, partiKodu, lotNo, frmTerminalGiris.sktUyariGunSayisi);
            }

            // A line close to expiry is only warned about and nothing is saved. The fields are not
            // reset, so the same line stays on screen.
            if (SktGecenmi)
            {
                MessageBox.Show("DİKKAT!!!. Sevk etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
            }
            else
            {
                satirNo = int.Parse(lblEvrakSira.Text);
                string mikrosecilisbilgisi = lblEvrakSeri.Text + lblEvrakSira.Text;
                int mikrosatir = 0;
                string sarfNo = "";
                string eventid = "";
                mikrosatir = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, lblEvrakSeri.Text, int.Parse(lblEvrakSira.Text), tip, cins, gelenEvrakTip, gelenNormalIade);
                sarfNo = "";
                eventid = "";
                double birim_fiyat = ws.StokSatisFiyati(stokKodu, islemYapilanDepoNo.ToString(), 1), tutar = miktar * birim_fiyat, iskonto1 = 0, iskonto2 = 0, iskonto3 = 0, iskonto4 = 0, iskonto5 = 0, iskonto6 = 0, kdvn = 0, kdvt = 0;
                string aciklama = "";
                string aciklama2 = "";
                string doviz_cinsi = "TL";
                string fiyat_listesi = "";
                int Kur = 0;
                int rezerve = 0;
                // A new GUID per line is sent with both the production record and its address row,
                // which links the two.
                string MiroliaTakipNo = System.Guid.NewGuid().ToString();

                // A line with a parti but lot 0 is saved with lot 1. This happens after the
                // parti/lot card check, so it only affects what is written.
                if (partiKodu != "" && lotNo == 0) lotNo = 1;

                // The production record is written first. The address rows below are written only
                // when the service reports success.
                bool sonucum = ws.UretimSonuKaydet(lblEvrakSeri.Text, int.Parse(lblEvrakSira.Text), MiroliaTakipNo, OkutulanIsEmriNo, barkodNo, barkodNo, stokKodu, partiKodu, lotNo, miktar, islemYapilanDepoNo, System.DateTime.Now, 1, int.Parse(frmTerminalGiris.kullaniciAdi), int.Parse(frmTerminalGiris.terminalNo), URETIMTIPI);
                if (sonucum)
                {
                    string terminalNo = "";
                    string kullaniciNo = "";
                    terminalNo = frmTerminalGiris.terminalNo;
                    kullaniciNo = frmTerminalGiris.kullaniciAdi;
                    if (sto_detay_takip != 3)
                    {
                        // A non-serial line gets one address row with the full quantity and the
                        // typed address. If it fails, a message is shown, but the production
                        // record is already saved.
                        bool adressonuc = ws.AdresYerlesimKaydet(terminalNo, kullaniciNo, lblEvrakSeri.Text, int.Parse(lblEvrakSira.Text), dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, SeriNo, miktar, "0", "0", adresKodu, barkodNo, MiroliaTakipNoAna, MiroliaTakipNo, evrakTipi, girisCikisTipi, normalIade, 1, 0, uniqueEtiketBarkodu);
                        if (!adressonuc)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else if (sto_detay_takip == 3)
                    {
                        // For serial stock, an empty serial list returns before the reset below,
                        // so the line fields stay filled.
                        if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                        {
                            return;
                        }
                        else
                        {
                            // Each serial gets its own serial movement and an address row with
                            // quantity 1 at that serial's own address, under a new upper-case
                            // GUID. A failure for one serial is reported and the loop moves on to
                            // the next.
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                string seriNumarasi = "";
                                seriNumarasi = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                MiroliaTakipNo = System.Guid.NewGuid().ToString().ToUpper();

                                bool SeriHareketAktarOldum = ws.SeriHareketAktarKaydet(stokKodu, seriNumarasi, "0", "0");
                                if (!SeriHareketAktarOldum)
                                {
                                    MessageBox.Show(seriNumarasi + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }

                                bool Adresyerlesimkaydioldum = ws.AdresYerlesimKaydet(terminalNo, kullaniciNo, lblEvrakSeri.Text, int.Parse(lblEvrakSira.Text), dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, seriNumarasi, 1, "0", "0", Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkodNo, MiroliaTakipNoAna, MiroliaTakipNo, evrakTipi, girisCikisTipi, normalIade, 1, 0, uniqueEtiketBarkodu);
                                if (!Adresyerlesimkaydioldum)
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                            }


                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                Terminal_SeriListesi.stokKodu = "";
                                Terminal_SeriListesi.okutulanMiktar = 0;
                                Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                            }
                            // Clear() empties whatever the removal loop left, so the next serial
                            // item starts with an empty list, a zero quantity and no stock code.
                            Terminal_SeriListesi.okutulanSeriler.Clear();
                        }
                    }

                    // The form title shows how many lines the service counts in this document.
                    this.Text = ws.EvraktaOkutulanSatirSayisi(lblEvrakSeri.Text, lblEvrakSira.Text, evrakTipi, girisCikisTipi).ToString();

                }
                else
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }

                // Runs after both success and failure. The date is locked to its current value so
                // later lines share the document date.
                EvrakBaslangicDegerleri();
                EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
                txtBarkod.Focus();
            }
        }

        /// <summary>
        /// Saves the line normally. With the delete box ticked it instead asks for confirmation (No
        /// is the default) and deletes the production record by the barcode text, which is allowed
        /// only for unique labels.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (!chkSil.Checked)
            {
                Ekle();
            }
            else
            {
                if (MessageBox.Show("Okutulan Barkod Tek satırı silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (uniqueEtiketMi)
                    {
                        ws.UretimKaydiSil(txtBarkod.Text);
                        EvrakBaslangicDegerleri();
                    }
                    else
                    {
                        MessageBox.Show("Buradan sadece Unique etiket Silinme işlemi yapılabilir.");
                    }
                }
            }
            // Focus returns to the barcode box in every case, ready for the next scan.
            txtBarkod.Focus();
        }

        /// <summary>
        /// Return in the address box saves the line, the same as Return in the quantity box.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Moves on from the parti according to the tracking type: type 1 goes to the quantity and
        /// type 2 goes to the lot.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sto_detay_takip == 1)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (sto_detay_takip == 2)
                {
                    txtLotNo.SelectAll();
                    txtLotNo.Focus();
                }
            }
        }

        /// <summary>
        /// Only type 2 uses the lot, so only then does Return move on to the quantity.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sto_detay_takip == 2)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Return in the serial box moves to the quantity only for serial-tracked stock.
        /// </summary>
        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sto_detay_takip == 3)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Takes the first selected row and reads column 0 as the record number and column 6 as the
        /// line number. These match the columns built in EvrakDetayYukle. The delete controls
        /// appear only when the record number is positive.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = int.Parse(lvListeUstBilgi.Items[i].SubItems[0].Text);
                    secilenSatirNo = int.Parse(lvListeUstBilgi.Items[i].SubItems[6].Text);
                    break;
                }
            }

            if (secilenSatirID > 0)
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// After a Yes (No is the default), deletes in a fixed order: movement rows first, address
        /// rows only if that worked, and the two production tables only after both. The results of
        /// the last two deletes are ignored. The series text goes through SqlMetni, while the
        /// sequence is inserted unquoted in two of the statements.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_evrakno_seri='" + SqlMetni(lblEvrakSeri.Text) + "' and sth_evrakno_sira=" + lblEvrakSira.Text + " and sth_cins=" + gelenCins + " and sth_tip=" + gelenTip))
                {
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(lblEvrakSeri.Text) + "' AND EVRAKSIRA=" + lblEvrakSira.Text + " AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "'"))
                    {
                        MessageBox.Show("Satır Silindi");
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTURETIM WHERE EVRAKSERI='" + SqlMetni(lblEvrakSeri.Text) + "' and EVRAKSIRA='" + SqlMetni(lblEvrakSira.Text) + "'");
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTURETIM_DETAY WHERE MIKROSERI='" + SqlMetni(lblEvrakSeri.Text) + "' and MIKROSIRA='" + SqlMetni(lblEvrakSira.Text) + "'");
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

            // The selection is cleared, the delete controls hidden and the list reloaded, whether
            // or not the delete was confirmed.
            secilenSatirNo = 0;
            secilenSatirID = 0;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins, true);
        }

        /// <summary>
        /// Clears both search boxes.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {

            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Return moves from the code search box to the name search box.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtStokAdiArama.Focus();
            }
        }

        /// <summary>
        /// Return in the name search box moves on to the search button.
        /// </summary>
        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnArama.Focus();
            }
        }

        /// <summary>
        /// Needs at least one search criterion; with both empty, both boxes turn red. Each search
        /// clears the stock list and the parti/lot list before filling the stock list with code,
        /// name and tracking type.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
                return;
            }
            else
            {
                txtStokKoduArama.BackColor = Color.LightGreen;
                txtStokAdiArama.BackColor = Color.LightGreen;
            }

            DataSet ds = new DataSet();
            ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
            DataTable dt = ds.Tables["STOKARAMA"];
            lvListeStokArama.Items.Clear();
            lvPartiLot.Items.Clear();
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem eleman = new ListViewItem(row["sto_kod"].ToString());
                    eleman.SubItems.Add(row["sto_isim"].ToString());
                    eleman.SubItems.Add(row["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(eleman);
                }
            }
        }

        /// <summary>
        /// Stores the chosen stock and its tracking type. Types 1 and 2 load the parti/lot list
        /// first; types 0 and 3 need nothing more, so Continue is shown at once.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected)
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
        /// Lists the stock's parti/lot records for the working depot, with the expiry date
        /// formatted day-month-year.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem eleman = new ListViewItem(row["pl_partikodu"].ToString());
                    eleman.SubItems.Add(row["pl_lotno"].ToString());
                    eleman.SubItems.Add(String.Format("{0:dd-MM-yyyy}", row["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(eleman);
                }

            }
        }

        /// <summary>
        /// Stores the first selected parti and lot. Continue is shown when either value is
        /// non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected)
                {
                    secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
                    break;
                }
            }
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Sends the chosen stock through the normal lookup by simulating Return in the stock-code
        /// box, then switches to the work tab. The tab handler moves focus to the barcode box, so
        /// the focus calls after the switch put it back on the quantity. For types 1 and 2 the
        /// chosen parti and lot are filled in. The stock, parti and lot selections are then
        /// cleared.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "1")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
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
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        /// <summary>
        /// Return in the series box does nothing beyond checking for an empty series.
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (lblEvrakSeri.Text == "")
                    return;
            }
        }

        /// <summary>
        /// Return on a filled sequence starts a new document, as the New button does, and moves
        /// focus to that button.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (lblEvrakSira.Text == "")
                    return;
                btnYeniFis_Click(sender, e);
                btnYeniFis.Focus();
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
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the incoming type and kind values back to -1 when the form closes.
        /// </summary>
        private void frmTerminalUretim_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (lblEvrakSeri.Text == "")
            {
                return;
            }
            else
            {
            }
        }

        /// <summary>
        /// Checks the print permission again at click time before opening the label-print dialog.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim sayim = new frmTerminalEtiketBasim();
                sayim.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }

        }

        /// <summary>
        /// Selects the whole barcode text on focus, so the next scan replaces it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// The checkbox switches the Add button into delete mode by changing its caption. Focus
        /// returns to the barcode box for the next scan.
        /// </summary>
        private void chkSil_CheckStateChanged(object sender, EventArgs e)
        {

            if (chkSil.Checked)
                btnEkle.Text = "SİL";
            else
                btnEkle.Text = "Ekle";
            txtBarkod.SelectAll();
            txtBarkod.Focus();
        }
        #endregion
    }
}
