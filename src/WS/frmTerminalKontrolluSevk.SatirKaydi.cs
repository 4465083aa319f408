/*
 * Validates one scanned line of an order-linked dispatch or goods-receipt document on a handheld
 * terminal and, when every check passes, posts it as a stock movement through the web service
 * object `ws`. Control runs as a chain of guard checks in a fixed order: connection, header
 * fields, stock flags, warehouse address, quantity, batch/lot or serial capture, stock and
 * restriction limits, then the remaining order quantity with tolerance. Any failing guard marks
 * the offending control red, focuses it or shows a message, and stops without saving. After a save
 * it may split a label's box quantity, stamp an export code and write address placement rows (one
 * per serial for serial-tracked items). It then resets the entry fields and reloads the document
 * detail. The direction flag `girisCikisTipi` ("G" for incoming, "C" for outgoing) and the shared
 * static state in `Terminal_SeriListesi` and `frmTerminalGiris` steer most branches.
 */
namespace WS
{
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Windows.Forms;

    public partial class frmTerminalKontrolluSevk : Form
    {
        /// <summary>
        /// Runs the whole validate-and-save sequence for the current line. Nothing is posted unless
        /// execution reaches the StokHarKaydet call near the end. Every early return leaves the
        /// entered values in place so the operator can correct them and try again.
        /// </summary>
        private void Ekle()
        {
            // The service is called many times below, so the connection is tested first. Without
            // it the later calls would fail partway through the sequence.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                // With no connection nothing else is checked, and the form is left exactly as it
                // was.
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else if (this.cmbDovizTipi.SelectedIndex == 0)
            {
                this.cmbDovizTipi.BackColor = Color.Red;
                // The currency combo lives on the first tab, so that tab is brought forward before
                // focusing the control.
                this.tabControl1.SelectedIndex = 0;
                this.cmbDovizTipi.Focus();
            }
            else
            {
                // Clears any earlier red mark now that the currency check has passed.
                this.cmbDovizTipi.BackColor = Color.White;
                // This is an early reject that only runs when a quantity has been typed. An empty
                // quantity is let through here and caught later with the other quantity checks.
                // `double.Parse` uses the current culture at this point.
                if ((this.txtMiktar.Text != "") && (double.Parse(this.txtMiktar.Text) <= 0.0))
                {
                    this.txtMiktar.BackColor = Color.Red;
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                }
                else
                {
                    // The document series and sequence number are both required. Together they
                    // form the document number built later as series-dash-sequence.
                    if (this.txtEvrakSeri.Text == "")
                    {
                        this.tabControl1.SelectedIndex = 0;
                        this.txtEvrakSeri.BackColor = Color.Red;
                        this.txtEvrakSeri.Focus();
                        return;
                    }
                    if (this.txtEvrakSira.Text == "")
                    {
                        this.tabControl1.SelectedIndex = 0;
                        this.txtEvrakSira.BackColor = Color.Red;
                        this.txtEvrakSira.Focus();
                        return;
                    }
                    // `stokBulundumu` is a flag set outside this method that records whether the
                    // scanned barcode resolved to a stock item. Both this flag and a non-empty
                    // stock code must hold before going on.
                    if (!this.stokBulundumu)
                    {
                        this.txtBarkod.BackColor = Color.Red;
                        this.txtBarkod.Focus();
                        return;
                    }
                    if (this.txtStokKodu.Text == "")
                    {
                        this.txtBarkod.BackColor = Color.Red;
                        this.txtBarkod.Focus();
                        return;
                    }
                    // For an incoming line the stock card's `sto_malkabul_dursun` column blocks
                    // receipt. Either "1" or "TRUE" in any letter case counts as set.
                    if ((this.txtStokKodu.Text != "") && (girisCikisTipi == "G"))
                    {
                        string malKabulDurumu = this.ws.stokKolonOku(this.txtStokKodu.Text, "sto_malkabul_dursun");
                        if ((malKabulDurumu == "1") || (malKabulDurumu.ToUpper() == "TRUE"))
                        {
                            MessageBox.Show("Bu Üründe Mal Kabulu Yapılamaz");
                            return;
                        }
                    }
                    // For an outgoing line the same test is made against `sto_satis_dursun`. A set
                    // flag forbids shipping the item.
                    if ((this.txtStokKodu.Text != "") && (girisCikisTipi == "C"))
                    {
                        string satisDurumu = this.ws.stokKolonOku(this.txtStokKodu.Text, "sto_satis_dursun");
                        if ((satisDurumu == "1") || (satisDurumu.ToUpper() == "TRUE"))
                        {
                            MessageBox.Show("Bu Üründe Mal Çıkışı Yapılamaz");
                            return;
                        }
                    }
                    // With dynamic warehouse addressing on, every item that is not serial-tracked
                    // (detail tracking other than 3) needs an address. Serial items instead carry
                    // an address per serial, taken from the serial list further down.
                    if (frmTerminalGiris.dinamikDepoAktif && (this.sto_detay_takip != 3))
                    {
                        if (this.txtAdresKodu.Text == "")
                        {
                            this.txtAdresKodu.BackColor = Color.Red;
                            this.txtAdresKodu.Focus();
                            return;
                        }
                        // The literal address "X", matched in any case, skips the existence check
                        // against the warehouse in `islemYapilanDepoNo`. The same "X" later also
                        // skips the per-address stock checks.
                        if (this.txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (!this.ws.AdresKoduVarmi(this.txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                            {
                                this.txtAdresKodu.BackColor = Color.Red;
                                this.txtAdresKodu.Focus();
                                return;
                            }
                        }
                        // Green marks a field whose check has passed, the opposite of red.
                        this.txtAdresKodu.BackColor = Color.LightGreen;
                    }
                    // The box number defaults to "1" here. Because of this default the `koliNo`
                    // parse near the end normally sees a value.
                    if (this.txtKoliNo.Text == "")
                    {
                        this.txtKoliNo.Text = "1";
                    }
                    // These three branches accept only quantities with 0 < q ≤ 99,999,999. For
                    // example, "0" and "100000000" are both rejected, and none of the branches
                    // returns, so the method simply ends.
                    if (this.txtMiktar.Text == "")
                    {
                        this.txtMiktar.BackColor = Color.Red;
                        this.txtMiktar.SelectAll();
                        this.txtMiktar.Focus();
                    }
                    else if (double.Parse(this.txtMiktar.Text) <= 0.0)
                    {
                        this.txtMiktar.BackColor = Color.Red;
                        this.txtMiktar.SelectAll();
                        this.txtMiktar.Focus();
                    }
                    else if (double.Parse(this.txtMiktar.Text) > 99999999.0)
                    {
                        this.txtMiktar.BackColor = Color.Red;
                        this.txtMiktar.SelectAll();
                        this.txtMiktar.Focus();
                    }
                    else
                    {
                        // From here on the quantity text is known to parse and to be positive.
                        this.txtMiktar.BackColor = Color.LightGreen;
                        // Detail tracking 1 needs only a batch code. No lot or batch/lot card
                        // check is done for it.
                        if (this.sto_detay_takip == 1)
                        {
                            if (this.txtPartiKodu.Text == "")
                            {
                                this.txtPartiKodu.BackColor = Color.Red;
                                this.txtPartiKodu.Focus();
                                return;
                            }
                            this.txtPartiKodu.BackColor = Color.LightGreen;
                        }
                        else if ((this.sto_detay_takip == 2) || (this.sto_detay_takip == 1))
                        {
                            if (this.txtPartiKodu.Text == "")
                            {
                                this.txtPartiKodu.BackColor = Color.Red;
                                this.txtPartiKodu.Focus();
                                return;
                            }
                            if (this.txtLotNo.Text == "")
                            {
                                this.txtLotNo.BackColor = Color.Red;
                                this.txtLotNo.Focus();
                                return;
                            }
                            // A lot of "0" is turned into "1" before the card lookup. The same "1"
                            // is what gets saved later.
                            if (this.txtLotNo.Text == "0")
                            {
                                this.txtLotNo.Text = "1";
                            }
                            // Loops until the service reports a card for stock, batch and lot.
                            // Each pass either creates the card and checks again, or returns. So
                            // the loop can only end with the card present.
                            while (!this.ws.StokPartiLotKartiVarmi(this.txtStokKodu.Text, this.txtPartiKodu.Text, int.Parse(this.txtLotNo.Text)))
                            {
                                // Only a user with the batch/lot card right or supervisor right
                                // may create a missing card. Anyone else gets the batch field
                                // marked red and the method returns.
                                if ((Terminal_KullaniciYetkileri.PARTI_LOT_KARTI == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
                                {
                                    // A Yes answer goes on to create the card. Any other answer
                                    // marks the batch field and returns.
                                    if (MessageBox.Show("Girmiş olduğunuz " + this.txtPartiKodu.Text + "-" + this.txtLotNo.Text + "\nParti Lot Kartı Mikro'ya kayıtlı değildir. Parti Lot Kartının Açılmasını ister misiniz?", "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString().ToUpper() == "YES")
                                    {
                                        // The expiry date taken from `dtpSKT` may not equal today.
                                        // The picker is focused and the input panel is switched
                                        // off so the operator can change the date.
                                        if (this.dtpSKT.Value == DateTime.Today)
                                        {
                                            MessageBox.Show("SKT Tarihi Bugün Olamaz!!!!!!");
                                            this.dtpSKT.Focus();
                                            if (this.inputPanel1.Enabled)
                                            {
                                                this.inputPanel1.Enabled = false;
                                            }
                                            return;
                                        }
                                        // Creates the card with the chosen expiry date. The
                                        // `continue` below then re-runs the existence check, so a
                                        // card that was not created asks the same question again.
                                        this.ws.partiLotKaydetSKTli(this.txtStokKodu.Text, this.txtPartiKodu.Text, int.Parse(this.txtLotNo.Text), this.dtpSKT.Value);
                                    }
                                    else
                                    {
                                        this.txtPartiKodu.BackColor = Color.Red;
                                        this.txtPartiKodu.SelectAll();
                                        this.txtPartiKodu.Focus();
                                        return;
                                    }
                                    continue;
                                }
                                this.txtPartiKodu.BackColor = Color.Red;
                                this.txtPartiKodu.SelectAll();
                                this.txtPartiKodu.Focus();
                                return;
                            }
                            // For an incoming line with supplier batch/lot entry switched on, the
                            // values are handed over through static fields of
                            // `frmTerminalTedarikciPartiLot` before its dialog opens. The dialog's
                            // result is not read here.
                            if (frmTerminalGiris.TEDARIKCIPARTILOTGIRILSIN && (girisCikisTipi == "G"))
                            {
                                frmTerminalTedarikciPartiLot.gelenStokKodu = this.txtStokKodu.Text;
                                frmTerminalTedarikciPartiLot.gelenPartiKodu = this.txtPartiKodu.Text;
                                frmTerminalTedarikciPartiLot.gelenLotNo = this.txtLotNo.Text;
                                frmTerminalTedarikciPartiLot.gelenMusteriKodu = gelenMusteriKodu;
                                frmTerminalTedarikciPartiLot n = new frmTerminalTedarikciPartiLot();
                                n.ShowDialog();
                            }
                            this.txtPartiKodu.BackColor = Color.LightGreen;
                            this.txtLotNo.BackColor = Color.LightGreen;
                        }
                        else if (this.sto_detay_takip == 3)
                        {
                            // Serial-tracked items need at least one scanned serial. If none are
                            // held, the bulk serial dialog opens, and the loop repeats until
                            // `Terminal_SeriListesi.okutulanMiktar` is non-zero.
                            while (true)
                            {
                                // The dialog opens only while the shared serial list is empty.
                                // Serials scanned earlier are therefore kept and not read again.
                                if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                {
                                    frmTerminalSeriTopluGirisi.okutulacakStokKodu = this.txtStokKodu.Text;
                                    frmTerminalSeriTopluGirisi t = new frmTerminalSeriTopluGirisi();
                                    t.ShowDialog();
                                }
                                if (Terminal_SeriListesi.okutulanMiktar != 0.0)
                                {
                                    break;
                                }
                                // When no quantity has been scanned the operator may give up. Yes
                                // resets the document's entry fields and returns. No loops back
                                // and reopens the dialog if the list is still empty.
                                if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    this.EvrakBaslangicDegerleri();
                                    return;
                                }
                            }
                        }
                        // A unique label whose barcode has no production record blocks the line.
                        // The message shows the batch code as the work-order number, and the
                        // method then ends without saving.
                        if (this.uniqueEtiketMi && (this.ws.UretimKaydiVarmi(this.uniqueEtiketBarkodu) == 0))
                        {
                            MessageBox.Show("'" + this.txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + this.txtPartiKodu.Text);
                        }
                        else
                        {
                            // These locals collect the values that are posted. `seriNo` stays
                            // empty for the main movement, and serials are only written in the
                            // placement rows.
                            string stokKodu = "";
                            string partiKodu = "";
                            string seriNo = "";
                            string barkod = "";
                            string adresKodu = "";
                            int lotNo = 0;
                            double okutulanMiktar = 0.0;
                            stokKodu = this.txtStokKodu.Text;
                            // When `gelen_sth_cins` is 2 the service decides whether the item may
                            // leave on this export-registered waybill. A refusal returns to the
                            // barcode field.
                            if (gelen_sth_cins == 2)
                            {
                                bool cikabilir = this.ws.StokCikabilirmiIhracatKayitli(stokKodu);
                                if (!cikabilir)
                                {
                                    MessageBox.Show("İhraç Kayıtlı İrsaliye de stok kısıtı bulunduğundan bu Ürünü bu irsaliyede sevk edemezsiniz!!!!");
                                    this.txtBarkod.Focus();
                                    return;
                                }
                            }
                            partiKodu = this.txtPartiKodu.Text;
                            seriNo = "";
                            barkod = this.txtBarkod.Text;
                            adresKodu = this.txtAdresKodu.Text;
                            // The quantity is parsed again with any comma turned into a point
                            // under the invariant culture. For example, "12,5" becomes 12.5. This
                            // is the value that is checked and saved from here on.
                            okutulanMiktar = double.Parse(this.txtMiktar.Text.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                            // A unit other than index 0 converts the typed quantity into the base
                            // unit using the `pay` factors. For example, 3 with unit index 1,
                            // `pay2` = 12 and `pay` = 1 gives 36.
                            if (this.cmbBirim.SelectedIndex > 0)
                            {
                                if (this.cmbBirim.SelectedIndex == 1)
                                {
                                    okutulanMiktar = (okutulanMiktar * this.pay2) / this.pay;
                                }
                                else if (this.cmbBirim.SelectedIndex == 2)
                                {
                                    okutulanMiktar = (okutulanMiktar * this.pay3) / this.pay;
                                }
                                else if (this.cmbBirim.SelectedIndex == 3)
                                {
                                    okutulanMiktar = (okutulanMiktar * this.pay4) / this.pay;
                                }
                            }
                            // An empty lot field leaves `lotNo` at 0. That 0 is what gets posted
                            // for items without lot tracking.
                            if (this.txtLotNo.Text != "")
                            {
                                lotNo = int.Parse(this.txtLotNo.Text);
                            }
                            // An outgoing line with a batch code is checked for a batch/lot
                            // restriction at this warehouse and address. A restriction stops the
                            // shipment.
                            if ((partiKodu != "") && (girisCikisTipi == "C"))
                            {
                                bool kisitVar = this.ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli(islemYapilanDepoNo.ToString(), this.txtAdresKodu.Text, stokKodu, partiKodu, lotNo.ToString());
                                if (kisitVar)
                                {
                                    MessageBox.Show("Bu Partilotta KISITLAMA bulunmaktadır.\nSevkiyatı Yapılamaz.");
                                    this.txtBarkod.SelectAll();
                                    this.txtBarkod.Focus();
                                    return;
                                }
                            }
                            // Negative-stock protection applies only to outgoing lines, and only
                            // when the NEGATIFIZINDEPO parameter for this warehouse reads back
                            // empty. This branch, with dynamic addressing on, also checks the
                            // stock held at the address.
                            if (frmTerminalGiris.dinamikDepoAktif && ((this.ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "") && (girisCikisTipi == "C")))
                            {
                                double depodakiMiktar = 0.0;
                                double partiliMiktar = 0.0;
                                // For untracked items the warehouse total at the document date is
                                // checked first, then the stock at the given address. Both must
                                // cover the quantity. Address "X" skips both checks.
                                if (this.sto_detay_takip == 0)
                                {
                                    depodakiMiktar = this.ws.fn_DepodakiMiktar(this.txtStokKodu.Text, islemYapilanDepoNo, this.dtEvrakTarihi.Value);
                                    if (this.txtAdresKodu.Text.ToUpper() != "X")
                                    {
                                        if (okutulanMiktar > depodakiMiktar)
                                        {
                                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                            return;
                                        }
                                        double adrestekiMiktar = this.ws.AdrestekiMiktar(this.txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), this.txtAdresKodu.Text);
                                        if (okutulanMiktar > adrestekiMiktar)
                                        {
                                            MessageBox.Show("İşlem Yaptığınız " + this.txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                            return;
                                        }
                                    }
                                }
                                else if ((this.sto_detay_takip == 2) || (this.sto_detay_takip == 1))
                                {
                                    // For batch-tracked items the batch/lot quantity in the
                                    // warehouse is checked, then the address quantity for that
                                    // batch and lot. `int.Parse` of the lot field expects the lot
                                    // text to be numeric.
                                    partiliMiktar = this.ws.fn_DepodakiPartiliMiktar(this.txtStokKodu.Text, islemYapilanDepoNo, this.dtEvrakTarihi.Value, this.txtPartiKodu.Text, int.Parse(this.txtLotNo.Text));
                                    if (this.txtAdresKodu.Text.ToUpper() != "X")
                                    {
                                        if (okutulanMiktar > partiliMiktar)
                                        {
                                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                            return;
                                        }
                                        double adrestekiMiktar = this.ws.AdrestekiMiktar(this.txtStokKodu.Text, this.txtPartiKodu.Text, int.Parse(this.txtLotNo.Text), "", islemYapilanDepoNo.ToString(), this.txtAdresKodu.Text);
                                        if (okutulanMiktar > adrestekiMiktar)
                                        {
                                            MessageBox.Show("İşlem Yaptığınız " + this.txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    // For any other tracking value, serial included, only the
                                    // warehouse total is compared with the quantity, and the
                                    // address is not checked.
                                    depodakiMiktar = this.ws.fn_DepodakiMiktar(this.txtStokKodu.Text, islemYapilanDepoNo, this.dtEvrakTarihi.Value);
                                    if (this.txtAdresKodu.Text.ToUpper() != "X")
                                    {
                                        if (okutulanMiktar > depodakiMiktar)
                                        {
                                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                            return;
                                        }
                                    }
                                }
                            }
                            else if ((!frmTerminalGiris.dinamikDepoAktif && (this.ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")) && (girisCikisTipi == "C"))
                            {
                                double depodakiMiktar = 0.0;
                                double partiliMiktar = 0.0;
                                if (this.sto_detay_takip == 0)
                                {
                                    depodakiMiktar = this.ws.fn_DepodakiMiktar(this.txtStokKodu.Text, islemYapilanDepoNo, this.dtEvrakTarihi.Value);
                                    if ((okutulanMiktar > depodakiMiktar) && (girisCikisTipi == "C"))
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                                else if ((this.sto_detay_takip == 2) || (this.sto_detay_takip == 1))
                                {
                                    partiliMiktar = this.ws.fn_DepodakiPartiliMiktar(this.txtStokKodu.Text, islemYapilanDepoNo, this.dtEvrakTarihi.Value, this.txtPartiKodu.Text, int.Parse(this.txtLotNo.Text));
                                    if (girisCikisTipi == "C")
                                    {
                                        if (okutulanMiktar > partiliMiktar)
                                        {
                                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    depodakiMiktar = this.ws.fn_DepodakiMiktar(this.txtStokKodu.Text, islemYapilanDepoNo, this.dtEvrakTarihi.Value);
                                    if ((okutulanMiktar > depodakiMiktar) && (girisCikisTipi == "C"))
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                            }
                            // `koliMiktari` holds the box quantity of a unique label in this
                            // warehouse. It is used below to decide whether the box must be split,
                            // and to compute its remaining quantity afterwards.
                            double koliMiktari = 0.0;
                            bool guncelle = false;
                            // Only a unique label has a box quantity to look up. For other lines
                            // `koliMiktari` stays 0, so the box-split branch below is never taken.
                            if (this.uniqueEtiketMi)
                            {
                                koliMiktari = this.ws.BarkodTekKoliMiktariDepoda(this.txtBarkod.Text, islemYapilanDepoNo);
                            }
                            // `kalanBilgisi[0]` is the remaining order quantity as text and
                            // `kalanBilgisi[1]` is the order line identifier. A non-empty
                            // `ParcaliSevkiyatKodu` selects the partial-shipment version of the
                            // lookup.
                            string[] kalanBilgisi = (ParcaliSevkiyatKodu != "") ? this.ws.SiparisStokKalanMiktarParcali(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), ParcaliSevkiyatKodu) : this.ws.SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                            double siparisToplamMiktar = this.ws.SiparistekiToplamMiktar(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                            double teslimMiktar = this.ws.SiparistekiToplamTeslimMiktar(gelenEvrakSeri, gelenEvrakSira, stokKodu, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                            // The tolerance is a percentage of the total ordered quantity, with
                            // separate settings for receipt and dispatch. For example, an order of
                            // 100 with a 5 percent tolerance allows 5 extra.
                            double toleransMiktar = 0.0;
                            if (girisCikisTipi == "G")
                            {
                                toleransMiktar = (siparisToplamMiktar * frmTerminalGiris.malKabulTolerans) / 100.0;
                            }
                            else
                            {
                                toleransMiktar = (siparisToplamMiktar * frmTerminalGiris.malSevkTolerans) / 100.0;
                            }
                            // This difference is overwritten once `kalanBilgisi[0]` is parsed
                            // below. The remaining figure actually used always comes from the
                            // service's string, possibly rewritten just below.
                            double kalanMiktar = siparisToplamMiktar - teslimMiktar;
                            // With a positive receipt tolerance, the remaining quantity is
                            // replaced by order − delivered + tolerance. Both branches produce
                            // that same value. For example, 100 ordered, 30 delivered and
                            // tolerance 5 gives 75, while 103 delivered gives 2.
                            if ((frmTerminalGiris.malKabulTolerans > 0.0) && (girisCikisTipi == "G"))
                            {
                                double acikMiktar = 0.0;
                                if (teslimMiktar > siparisToplamMiktar)
                                {
                                    acikMiktar = 0.0;
                                    kalanBilgisi[0] = ((toleransMiktar + siparisToplamMiktar) - teslimMiktar).ToString();
                                }
                                else
                                {
                                    acikMiktar = siparisToplamMiktar - teslimMiktar;
                                    kalanBilgisi[0] = (acikMiktar + toleransMiktar).ToString();
                                }
                            }
                            // Applies the same rewrite for outgoing lines using the dispatch
                            // tolerance. If the tolerance is zero the service's own remaining
                            // value is kept.
                            if ((frmTerminalGiris.malSevkTolerans > 0.0) && (girisCikisTipi == "C"))
                            {
                                double acikMiktar = 0.0;
                                if (teslimMiktar > siparisToplamMiktar)
                                {
                                    acikMiktar = 0.0;
                                    kalanBilgisi[0] = ((toleransMiktar + siparisToplamMiktar) - teslimMiktar).ToString();
                                }
                                else
                                {
                                    acikMiktar = siparisToplamMiktar - teslimMiktar;
                                    kalanBilgisi[0] = (acikMiktar + toleransMiktar).ToString();
                                }
                            }
                            // A negative remaining value is read as the item not being on the
                            // order. Exactly zero means it is fully shipped or received. Both
                            // cases reset the entry fields without saving.
                            kalanMiktar = double.Parse(kalanBilgisi[0].Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                            if (kalanMiktar < 0.0)
                            {
                                MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                                this.EvrakBaslangicDegerleri();
                            }
                            else if (kalanMiktar <= 0.0)
                            {
                                MessageBox.Show("Bu ürünün tamamı sevk/Kabul edilmiştir");
                                this.EvrakBaslangicDegerleri();
                            }
                            else
                            {
                                // A slack of 0.1 absorbs rounding. With 10 remaining, 10.05 is
                                // accepted but 10.2 is refused and the quantity field is selected
                                // for correction.
                                if (okutulanMiktar > (kalanMiktar + 0.1))
                                {
                                    MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nSipariş :" + siparisToplamMiktar + "\nTölerans Miktar: " + toleransMiktar + "\nKalan Miktar:" + kalanBilgisi[0].ToString());
                                    this.txtMiktar.SelectAll();
                                    this.txtMiktar.Focus();
                                }
                                else
                                {
                                    // With dynamic addressing, a unique label may not take out
                                    // more than the label holds at the given address.
                                    if (this.uniqueEtiketMi && frmTerminalGiris.dinamikDepoAktif)
                                    {
                                        float etiketMiktari = this.ws.adrestekiMiktarTekBarkod(this.txtAdresKodu.Text, this.txtBarkod.Text, islemYapilanDepoNo.ToString());
                                        if (okutulanMiktar > etiketMiktari)
                                        {
                                            MessageBox.Show("Okutmuş olduğunuz etiket miktari " + etiketMiktari + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                                            return;
                                        }
                                    }
                                    // When a unique label's box holds more than is still needed,
                                    // OK posts only the remaining quantity and sets `guncelle` so
                                    // that the label's box quantity is reduced after saving.
                                    // Cancel resets the entry fields and returns.
                                    if (this.uniqueEtiketMi && (koliMiktari > double.Parse(kalanBilgisi[0].Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture)))
                                    {
                                        if (MessageBox.Show("Sevk edilen Miktar Sipariş Miktarından büyüktür Koli Bölünecektir.\nOnaylıyor musunuz?", "SORU", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString() == "OK")
                                        {
                                            okutulanMiktar = double.Parse(kalanBilgisi[0].Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                                            guncelle = true;
                                        }
                                        else
                                        {
                                            guncelle = false;
                                            this.EvrakBaslangicDegerleri();
                                            this.txtBarkod.SelectAll();
                                            this.txtBarkod.Focus();
                                            return;
                                        }
                                    }
                                    else if (okutulanMiktar > (kalanMiktar + 0.1))
                                    {
                                        MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nSipariş :" + siparisToplamMiktar + "\nTölerans Miktar: " + toleransMiktar + "\nKalan Miktar:" + kalanBilgisi[0].ToString());
                                        this.txtMiktar.SelectAll();
                                        this.txtMiktar.Focus();
                                        return;
                                    }
                                    // When `SEVKIYATUNIQUEETIKETOKUTMAZORUNLU` is set, a manually
                                    // entered line is refused. `stokBulundumu` is cleared, which
                                    // forces the next attempt to resolve the barcode again.
                                    if (!this.uniqueEtiketMi && SEVKIYATUNIQUEETIKETOKUTMAZORUNLU)
                                    {
                                        MessageBox.Show("Unique Etiket Okutmadan Manuel İşlem yapamazsınız!!!");
                                        this.stokBulundumu = false;
                                    }
                                    else
                                    {
                                        int evrakSira = int.Parse(this.txtEvrakSira.Text);
                                        // The document number is series-dash-sequence, for example
                                        // "A-15". `evrakSatirNo` is the line number the service
                                        // assigns within that document.
                                        string belgeNo = this.txtEvrakSeri.Text + "-" + this.txtEvrakSira.Text;
                                        int evrakSatirNo = this.ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, this.txtEvrakSeri.Text, evrakSira, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip, gelenNormalIade);
                                        string plasiyerKodu = gelenPlasiyerKodu;
                                        string cariKodu = gelenMusteriKodu;
                                        double birimFiyat = 0.0;
                                        // Price, amount, discounts and tax all start at zero. They
                                        // are filled from the order line once its identifier is
                                        // known to be valid.
                                        double tutar = okutulanMiktar * birimFiyat;
                                        double iskonto1 = 0.0;
                                        double iskonto2 = 0.0;
                                        double iskonto3 = 0.0;
                                        double iskonto4 = 0.0;
                                        double iskonto5 = 0.0;
                                        double iskonto6 = 0.0;
                                        double iskontoOrani1 = 0.0;
                                        double iskontoOrani2 = 0.0;
                                        double iskontoOrani3 = 0.0;
                                        double iskontoOrani4 = 0.0;
                                        double iskontoOrani5 = 0.0;
                                        double iskontoOrani6 = 0.0;
                                        double iskontoTutari1 = 0.0;
                                        double iskontoTutari2 = 0.0;
                                        double iskontoTutari3 = 0.0;
                                        double iskontoTutari4 = 0.0;
                                        double iskontoTutari5 = 0.0;
                                        double iskontoTutari6 = 0.0;
                                        double vergiOrani = 0.0;
                                        double vergiTutari = 0.0;
                                        string ekBilgi1 = "";
                                        string ekBilgi2 = "";
                                        double sipDovizCinsi = gelenSipDovizCinsi;
                                        string sipDovizAdi = gelenSipDovizCinsi.ToString();
                                        string sorumlulukMerkezi = this.siparisSorumlulukMerkezi;
                                        int satir = 1;
                                        // The order line identifier decides whether posting can go
                                        // ahead. "-1" means nothing is left to ship. Any value
                                        // shorter than 10 characters is taken to mean that no
                                        // linked order was found.
                                        string siparisSatirGuid = kalanBilgisi[1].ToString();
                                        if (siparisSatirGuid == "-1")
                                        {
                                            MessageBox.Show("Bu ürünün tamamını sevk etmiş görünüyorsunuz.\nTolerans miktarını artırarak tekrar deneyiniz.");
                                        }
                                        else if (siparisSatirGuid.Length < 10)
                                        {
                                            MessageBox.Show("Bu evrağa bağlı sipariş bulunamadı.\nKontrol ediiniz.");
                                        }
                                        else
                                        {
                                            string ssipGuid = "0";
                                            // `kayitGuid` is a fresh identifier for this movement.
                                            // It is passed both to the stock movement save and to
                                            // the address placement row.
                                            string kayitGuid = Guid.NewGuid().ToString();
                                            // Reads the order line values by position: 1 total
                                            // quantity, 3 unit price, 4 line total, 5–10 the six
                                            // discount amounts, 12 tax rate, 13 currency code and
                                            // 14 order line number.
                                            double[] satirBilgileri = this.ws.siparisSatirBilgileri(siparisSatirGuid.ToString());
                                            birimFiyat = satirBilgileri[3];
                                            siparisToplamMiktar = satirBilgileri[1];
                                            // The line amount is the order unit price times the
                                            // quantity being posted. For example, 5 units at 40
                                            // gives 200.
                                            tutar = okutulanMiktar * birimFiyat;
                                            double satirTutari = satirBilgileri[4];
                                            iskonto1 = satirBilgileri[5];
                                            iskonto2 = satirBilgileri[6];
                                            iskonto3 = satirBilgileri[7];
                                            iskonto4 = satirBilgileri[8];
                                            iskonto5 = satirBilgileri[9];
                                            iskonto6 = satirBilgileri[10];
                                            vergiOrani = satirBilgileri[12];
                                            sipDovizCinsi = gelenSipDovizCinsi;
                                            int dovizCinsi = int.Parse(satirBilgileri[13].ToString());
                                            // Maps the currency code passed in for the order to a
                                            // name: 0 is TL, 1 is USD, 2 is EUR, and any other
                                            // value falls back to TL.
                                            if (sipDovizCinsi == 0.0)
                                            {
                                                sipDovizAdi = "TL";
                                            }
                                            else if (sipDovizCinsi == 1.0)
                                            {
                                                sipDovizAdi = "USD";
                                            }
                                            else if (sipDovizCinsi == 2.0)
                                            {
                                                sipDovizAdi = "EUR";
                                            }
                                            else
                                            {
                                                sipDovizAdi = "TL";
                                            }
                                            // Maps the order line's own currency code using the
                                            // same table. The result is compared with the order
                                            // currency and with the currency picked on screen.
                                            string siparisDovizAdi = "TL";
                                            if (dovizCinsi == 0)
                                            {
                                                siparisDovizAdi = "TL";
                                            }
                                            else if (dovizCinsi == 1)
                                            {
                                                siparisDovizAdi = "USD";
                                            }
                                            else if (dovizCinsi == 2)
                                            {
                                                siparisDovizAdi = "EUR";
                                            }
                                            else
                                            {
                                                siparisDovizAdi = "TL";
                                            }
                                            string dovizTipi = this.cmbDovizTipi.Text;
                                            // The rate stays 1 only when the order currency, the
                                            // on-screen currency and the order line currency all
                                            // match. Any mismatch looks up the rate for the line's
                                            // currency at the document date, using the customer's
                                            // currency working method.
                                            double kur = 1.0;
                                            string musteriKodu = this.ws.cariDovizCalismaSekli(gelenMusteriKodu);
                                            if (sipDovizAdi == dovizTipi && dovizTipi == siparisDovizAdi)
                                            {
                                                kur = 1.0;
                                            }
                                            else if (sipDovizAdi != dovizTipi)
                                            {
                                                kur = this.ws.fn_KurBul(this.dtEvrakTarihi.Value, dovizCinsi.ToString(), musteriKodu);
                                            }
                                            else if (dovizTipi != siparisDovizAdi)
                                            {
                                                kur = this.ws.fn_KurBul(this.dtEvrakTarihi.Value, dovizCinsi.ToString(), musteriKodu);
                                            }
                                            // When the SIPARISOZELKUR parameter is set and the
                                            // currencies differ, an order-specific rate is used.
                                            // If that rate comes back as 0, the date-based rate
                                            // lookup is used instead.
                                            string ozelKurParametresi = this.ws.parametreDegerOku("SIPARISOZELKUR", "-1");
                                            if (ozelKurParametresi != "")
                                            {
                                                if (sipDovizAdi != dovizTipi || dovizTipi != siparisDovizAdi)
                                                {
                                                    double ozelKur = this.SiparisOzelKuru(siparisSatirGuid, ozelKurParametresi);
                                                    kur = ozelKur;
                                                    if (ozelKur == 0.0)
                                                    {
                                                        kur = this.ws.fn_KurBul(this.dtEvrakTarihi.Value, dovizCinsi.ToString(), musteriKodu);
                                                    }
                                                }
                                            }
                                            satir = int.Parse(satirBilgileri[14].ToString());
                                            // Discounts are treated as a cascade. Each rate is the
                                            // discount divided by what is left after the earlier
                                            // ones, and each amount is pro-rated to the posted
                                            // quantity. For example, a line total of 1000 with
                                            // discount1 100 and discount2 90 gives 10 percent
                                            // each, and with 50 ordered and 5 posted discount1
                                            // becomes 10.
                                            if (iskonto1 > 0.0)
                                            {
                                                iskontoOrani1 = (iskonto1 / satirTutari) * 100.0;
                                                iskontoTutari1 = (iskonto1 / siparisToplamMiktar) * okutulanMiktar;
                                            }
                                            if (iskonto2 > 0.0)
                                            {
                                                iskontoOrani2 = (iskonto2 / (satirTutari - iskonto1)) * 100.0;
                                                iskontoTutari2 = (iskonto2 / siparisToplamMiktar) * okutulanMiktar;
                                            }
                                            if (iskonto3 > 0.0)
                                            {
                                                iskontoOrani3 = (iskonto3 / ((satirTutari - iskonto1) - iskonto2)) * 100.0;
                                                iskontoTutari3 = (iskonto3 / siparisToplamMiktar) * okutulanMiktar;
                                            }
                                            if (iskonto4 > 0.0)
                                            {
                                                iskontoOrani4 = (iskonto4 / (((satirTutari - iskonto1) - iskonto2) - iskonto3)) * 100.0;
                                                iskontoTutari4 = (iskonto4 / siparisToplamMiktar) * okutulanMiktar;
                                            }
                                            if (iskonto5 > 0.0)
                                            {
                                                iskontoOrani5 = (iskonto5 / ((((satirTutari - iskonto1) - iskonto2) - iskonto3) - iskonto4)) * 100.0;
                                                iskontoTutari5 = (iskonto5 / siparisToplamMiktar) * okutulanMiktar;
                                            }
                                            if (iskonto6 > 0.0)
                                            {
                                                iskontoOrani6 = (iskonto6 / (((((satirTutari - iskonto1) - iskonto2) - iskonto3) - iskonto4) - iskonto5)) * 100.0;
                                                iskontoTutari6 = (iskonto6 / siparisToplamMiktar) * okutulanMiktar;
                                            }
                                            // Tax is the rate applied to the amount net of all six
                                            // pro-rated discounts. For example, 200 − 20 at 18
                                            // percent gives 32.4.
                                            vergiTutari = (vergiOrani * ((((((tutar - iskontoTutari1) - iskontoTutari2) - iskontoTutari3) - iskontoTutari4) - iskontoTutari5) - iskontoTutari6)) / 100.0;
                                            // Rows in SIPARISLER_OZET with a null `so_Tipi` are
                                            // deleted both before and after the movement is saved.
                                            this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM SIPARISLER_OZET where so_Tipi IS NULL");
                                            string[] kayitSonucu = new string[0];
                                            // An empty project code picks the plain save,
                                            // otherwise the project-aware variant is used. Price,
                                            // amount, discounts and tax are multiplied by the
                                            // rate, while quantity and tax rate are not.
                                            if (gelenProjeKodu == "")
                                            {
                                                kayitSonucu = this.ws.StokHarKaydetIrsaliyeVeDAT(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, this.txtEvrakSeri.Text, evrakSira, this.dtEvrakTarihi.Value, belgeNo, evrakSatirNo, this.dtpEvraginKayitTarihi.Value, plasiyerKodu, cariKodu, stokKodu, birimFiyat * kur, okutulanMiktar, 1, tutar * kur, iskontoTutari1 * kur, iskontoTutari2 * kur, iskontoTutari3 * kur, iskontoTutari4 * kur, iskontoTutari5 * kur, iskontoTutari6 * kur, vergiOrani, vergiTutari * kur, ekBilgi1, ekBilgi2, islemYapilanDepoNo, islemYapilanDepoNo, dovizTipi, dovizCinsi, sorumlulukMerkezi, satir, siparisSatirGuid, ssipGuid, partiKodu, lotNo, gelenDisTicaretTuru, seriNo, this.MiroliaTakipNoAna, kayitGuid, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip, gelenNormalIade, 16);
                                            }
                                            else
                                            {
                                                kayitSonucu = this.ws.StokHarKaydetIrsaliyeVeDATWithProject(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, this.txtEvrakSeri.Text, evrakSira, this.dtEvrakTarihi.Value, belgeNo, evrakSatirNo, this.dtpEvraginKayitTarihi.Value, plasiyerKodu, cariKodu, stokKodu, birimFiyat * kur, okutulanMiktar, 1, tutar * kur, iskontoTutari1 * kur, iskontoTutari2 * kur, iskontoTutari3 * kur, iskontoTutari4 * kur, iskontoTutari5 * kur, iskontoTutari6 * kur, vergiOrani, vergiTutari * kur, ekBilgi1, ekBilgi2, islemYapilanDepoNo, islemYapilanDepoNo, dovizTipi, dovizCinsi, sorumlulukMerkezi, satir, siparisSatirGuid, ssipGuid, partiKodu, lotNo, gelenDisTicaretTuru, seriNo, this.MiroliaTakipNoAna, kayitGuid, gelen_sth_tip, gelen_sth_cins, gelenEvrakTip, gelenNormalIade, 16, "", gelenProjeKodu);
                                            }
                                            this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM SIPARISLER_OZET where so_Tipi IS NULL");
                                            // A second result element other than "-1" is taken as
                                            // a successful save. Both elements are passed on to
                                            // the placement rows, and element 0 is also used for
                                            // the serial movement records.
                                            if (kayitSonucu[1] != "-1")
                                            {
                                                // After a box split the label's box quantity is
                                                // reduced by what was posted. For example, a box of
                                                // 24 with 10 posted leaves 14. A decimal comma in
                                                // that value is written as a point.
                                                if (guncelle)
                                                {
                                                    double kalanKoliMiktari = koliMiktari - okutulanMiktar;
                                                    string sqlCommand = "UPDATE ZZZ_MBTETIKETLERIMIZ SET KUTUMIKTARI='" + kalanKoliMiktari.ToString().Replace(",", ".") + "' WHERE BARKODTEK='" + this.txtBarkod.Text.Replace("'", "''") + "'";
                                                    this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sqlCommand);
                                                    guncelle = false;
                                                }
                                                // An export code is written onto every movement line
                                                // of this document only when one is set and
                                                // `gelen_sip_cins` is 3.
                                                if ((eximKodu != "") && (gelen_sip_cins == 3))
                                                {
                                                    string eximSorgusu = "UPDATE STOK_HAREKETLERI SET sth_exim_kodu='" + eximKodu.Replace("'", "''") + "' where sth_evrakno_seri='" + this.txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira=" + evrakSira.ToString() + " and sth_tip=" + gelen_sth_tip + " and sth_cins=" + gelen_sth_cins + " and sth_evraktip=" + gelenEvrakTip + " and sth_normal_iade=" + gelenNormalIade;
                                                    this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, eximSorgusu);
                                                }
                                            }
                                            // `koliNo` starts at 1 and takes the box number
                                            // entered in `txtKoliNo`, which the earlier default
                                            // normally fills with "1".
                                            int koliNo = 1;
                                            if (this.txtKoliNo.Text != "")
                                            {
                                                koliNo = int.Parse(this.txtKoliNo.Text);
                                            }
                                            // Address placement rows are written only when
                                            // placement recording is switched on. The save-failure
                                            // message in the else branch below belongs to this
                                            // block too, so it only appears when this setting is
                                            // on.
                                            if (frmTerminalGiris.adresYerlesimKaydet)
                                            {
                                                if (kayitSonucu[1] != "-1")
                                                {
                                                    string terminalNo = "";
                                                    string kullaniciId = "";
                                                    terminalNo = frmTerminalGiris.terminalNo;
                                                    kullaniciId = frmTerminalGiris.kullaniciAdi;
                                                    // Items that are not serial-tracked get a single
                                                    // placement row. It carries the full posted
                                                    // quantity, the typed address and the scanned
                                                    // barcode.
                                                    if (this.sto_detay_takip != 3)
                                                    {
                                                        if (gelenProjeKodu == "")
                                                        {
                                                            if (!this.ws.AdresYerlesimKaydet(terminalNo, kullaniciId, this.txtEvrakSeri.Text, evrakSira, this.dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, seriNo, okutulanMiktar, kayitSonucu[1], kayitSonucu[0], adresKodu, barkod, this.MiroliaTakipNoAna, kayitGuid, evrakTipi, girisCikisTipi, normalIade, 1, koliNo, this.uniqueEtiketBarkodu))
                                                            {
                                                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                            }
                                                        }
                                                        else if (!this.ws.AdresYerlesimKaydetWithProject(terminalNo, kullaniciId, this.txtEvrakSeri.Text, evrakSira, this.dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, seriNo, okutulanMiktar, kayitSonucu[1], kayitSonucu[0], adresKodu, barkod, this.MiroliaTakipNoAna, kayitGuid, evrakTipi, girisCikisTipi, normalIade, 1, koliNo, this.uniqueEtiketBarkodu, gelenProjeKodu))
                                                        {
                                                            MessageBox.Show("Projeli Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                        }
                                                    }
                                                    // Serial-tracked items get one serial movement and
                                                    // one placement row per scanned serial. Each row has
                                                    // quantity 1, that serial's own address and a new
                                                    // identifier.
                                                    if (this.sto_detay_takip == 3)
                                                    {
                                                        if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                                                        {
                                                            // If the serial list is empty here, the method
                                                            // returns before the reset and reload steps at the
                                                            // end.
                                                            return;
                                                        }
                                                        for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                                        {
                                                            string item = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                                            kayitGuid = Guid.NewGuid().ToString().ToUpper();
                                                            if (!this.ws.SeriHareketAktarKaydet(stokKodu, item, kayitSonucu[0].ToString(), "0"))
                                                            {
                                                                MessageBox.Show(item + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                            }
                                                            if (gelenProjeKodu == "")
                                                            {
                                                                if (!this.ws.AdresYerlesimKaydet(terminalNo, kullaniciId, this.txtEvrakSeri.Text, evrakSira, this.dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, item, 1.0, kayitSonucu[1], kayitSonucu[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkod, this.MiroliaTakipNoAna, kayitGuid, evrakTipi, girisCikisTipi, normalIade, 1, koliNo, this.uniqueEtiketBarkodu))
                                                                {
                                                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                                }
                                                            }
                                                            else if (!this.ws.AdresYerlesimKaydetWithProject(terminalNo, kullaniciId, this.txtEvrakSeri.Text, evrakSira, this.dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, item, 1.0, kayitSonucu[1], kayitSonucu[0], Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkod, this.MiroliaTakipNoAna, kayitGuid, evrakTipi, girisCikisTipi, normalIade, 1, koliNo, this.uniqueEtiketBarkodu, gelenProjeKodu))
                                                            {
                                                                MessageBox.Show("Projeli Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                            }
                                                        }
                                                        // Clears the shared serial state so that the next
                                                        // line starts with no serials and a zero scanned
                                                        // quantity. The final `Clear` leaves the list empty.
                                                        for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                                        {
                                                            Terminal_SeriListesi.stokKodu = "";
                                                            Terminal_SeriListesi.okutulanMiktar = 0.0;
                                                            Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                                                        }
                                                        Terminal_SeriListesi.okutulanSeriler.Clear();
                                                    }
                                                }
                                                else
                                                {
                                                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                }
                                            }
                                            // Whether or not placement rows were written, the
                                            // entry fields are reset, the document detail is
                                            // reloaded and the header is locked to the current
                                            // dates and movement type.
                                            this.EvrakBaslangicDegerleri();
                                            this.EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
                                            this.EvrakUstBilgiKilitle(this.dtEvrakTarihi.Value, gelen_sth_tip, gelen_sth_cins, this.dtpEvraginKayitTarihi.Value);
                                            this.lblKalan.Text = "Kalan : 0";
                                            // The next scan starts at the address field when
                                            // dynamic addressing is on, and at the barcode field
                                            // otherwise.
                                            if (frmTerminalGiris.dinamikDepoAktif)
                                            {
                                                this.txtAdresKodu.SelectAll();
                                                this.txtAdresKodu.Focus();
                                            }
                                            else
                                            {
                                                this.txtBarkod.Focus();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
