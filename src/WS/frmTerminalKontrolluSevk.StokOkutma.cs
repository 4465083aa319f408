/*
 * Turns a scanned barcode or typed stock code into the fields of one shipment document line on the
 * terminal form. StokBilgileriniYukle runs the checks in this order: connection, then address,
 * then the barcode format. It then looks up the stock row and applies the unique-label, FIFO,
 * unit, order-remaining and parti/lot/serial tracking rules. It either leaves the form ready for a
 * quantity or calls Ekle directly. EvrakBaslangicDegerleri clears the line fields and the shared
 * form state (cevrim, sto_detay_takip, stokBulundumu, uniqueEtiketMi) on every rejection, and
 * pressing Enter in the quantity box also calls Ekle. Data passes to and from the FIFO and serial
 * dialogs through their static fields, which are set before ShowDialog and read after it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using WS.DinamikDepo;

namespace WS
{
    public partial class frmTerminalKontrolluSevk : Form
    {
        /// <summary>
        /// Tipi picks the lookup. "BARKOD" searches barcode definitions for the current depot, and
        /// any other non-empty value searches by stock code. An empty Tipi runs only the
        /// connection, address and semicolon handling, then returns without touching the stock row
        /// logic.
        /// </summary>
        void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // Checked first so that nothing is queried or changed on the form while the connection
            // test fails.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            // When the dynamic depot is on, an address must be entered, and it must exist for
            // islemYapilanDepoNo, before any barcode is accepted. Both failures return with focus
            // on the address box.
            if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "")
            {
                txtAdresKodu.Focus();
                MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");
                return;
            }
            else if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text != "")
            {
                if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                {
                    txtAdresKodu.Focus();
                    MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                    return;
                }
            }

            // Keeps the scanned text as it was read, because StokKoduYadaBarkodu may be rewritten
            // later by the scale barcode branch.
            string barkod = StokKoduYadaBarkodu;

            #region Barkod da ; varsa split yapıyor..
            // A four-part value is read as stock;parti;lot;quantity. For example, "A100;p7;3;12"
            // gives stock A100, parti "P7" (upper-cased), lot 3 and quantity 12. Both the
            // four-part and five-part cases return early, so the stock row lookup, unit list,
            // order remaining check and unique label rules are all skipped. cevrim is forced to 1
            // and sto_detay_takip to 2 (parti and lot tracked).
            if (barkod.Contains(";"))
            {
                if (barkod.Split(';').Length == 4)
                {
                    string[] parcalar = barkod.Split(';');
                    string stokKodu = parcalar[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiNo = parcalar[1].ToUpper();
                    string lotNo = parcalar[2];
                    string mik = parcalar[3];

                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiNo;
                    txtLotNo.Text = lotNo;
                    txtMiktar.Text = mik;
                    cevrim = 1;
                    sto_detay_takip = 2;

                    return;
                }

                // A five-part value takes the stock code from part 0, the parti from part 1 and
                // the quantity from part 4. Parts 2 and 3 are not read, and the lot is always set
                // to "1". Focus moves to the add button so the line can be added at once.
                if (barkod.Split(';').Length == 5)
                {
                    string[] parcalar = barkod.Split(';');
                    string stokKodu = parcalar[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiNo = parcalar[1].ToUpper();
                    string mik = parcalar[4];

                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiNo;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = mik;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();

                    return;
                }


                // Any other semicolon count lands here. The tracking mode is read for the code
                // already in txtStokKodu, not for the scanned text, and execution then falls
                // through to the normal lookup using the full scanned string. The quote doubling
                // keeps a stock code that contains an apostrophe from breaking the WHERE clause.
                string stoTakip = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");


                // Modes "0" and "3" have no parti/lot entry on this form, so those boxes are
                // cleared, the lot is set to "0" and both are disabled.
                if (stoTakip == "0" || stoTakip == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }
            #endregion
            if (Tipi != "")
            {
                // Reset first so that every rejecting path below leaves the flag false. Only a
                // found, non-deleted row sets it back to true.
                stokBulundumu = false;

                #region TERAZİ UYGULAMASI
                double endikatorKgSon = 0;
                string stokkoduvarr ="";



                // A scale barcode needs a two-character prefix from "20" to "29" and the scale
                // barcode option turned on. Only a 13-character value is rewritten. Any other
                // length goes on unchanged with the original Tipi.
                if (StokKoduYadaBarkodu.Length >= 2 && (StokKoduYadaBarkodu.Substring(0, 2) == "20" || StokKoduYadaBarkodu.Substring(0, 2) == "21" || StokKoduYadaBarkodu.Substring(0, 2) == "22" || StokKoduYadaBarkodu.Substring(0, 2) == "23" || StokKoduYadaBarkodu.Substring(0, 2) == "24" || StokKoduYadaBarkodu.Substring(0, 2) == "25" || StokKoduYadaBarkodu.Substring(0, 2) == "26" || StokKoduYadaBarkodu.Substring(0, 2) == "27" || StokKoduYadaBarkodu.Substring(0, 2) == "28" || StokKoduYadaBarkodu.Substring(0, 2) == "29") && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        // The first 7 characters become the stock code and characters 7–11 are
                        // read as grams. For example, "2012345012508" gives stock "2012345" and
                        // 01250 / 1000 = 1.25 kg in the quantity box. Tipi becomes "BARKOD", so
                        // the 7-character code is then looked up as a barcode. double.Parse throws
                        // if those five characters are not numeric.
                        stokkoduvarr = StokKoduYadaBarkodu.Substring(0, 7);
                        endikatorKgSon = double.Parse(StokKoduYadaBarkodu.Substring(7, 5));
                        endikatorKgSon = endikatorKgSon / 1000;
                        txtMiktar.Text = string.Format("{0:###.###}", endikatorKgSon);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = stokkoduvarr;
                    }

                }
                #endregion

                // The table name depends on the path, so a DataSet that lacks the expected table
                // leaves dt null.
                DataSet ds = new DataSet();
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
                // Only the first matching row is used. Any further matches for the same barcode or
                // code are ignored.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    if (Tipi == "BARKOD")
                        txtBarkod.BackColor = Color.LightGreen;
                    else
                        txtStokKodu.BackColor = Color.LightGreen;

                    // A row marked Deleted is treated as neither found nor missing. The method
                    // ends with stokBulundumu still false and no reset or red colour.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        #region Unique Etiket Var ise okutmadan Miktar değiştirmeme Yapıyor..
                        // A unique label brings its own box quantity, depot, address, pallet
                        // number and quantity at that address. These override the quantity and
                        // pallet boxes. Once order picking is done, the address is forced to "SHA"
                        // regardless of the label's own address.
                        if (dr["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = dr["ETIKETBARKODU"].ToString();
                            kutuMiktari = dr["KUTUMIKTARI"].ToString();
                            etiketDepoNo = dr["DEPONO"].ToString();
                            etiketAdresKodu = dr["ADRESKODU"].ToString();
                            if (siparisToplamaYapilmismi)
                            {
                                etiketAdresKodu = "SHA";
                                txtAdresKodu.Text = "SHA";
                            }
                            etiketAdrestekiMiktar = dr["ADRESTEKIMIKTAR"].ToString();
                            txtKoliNo.Text = dr["PALETNO"].ToString();
                            txtMiktar.Text = kutuMiktari;
                            txtAdresKodu.Focus();
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            // Non-label scans reset every label field to neutral values so that a
                            // label scanned earlier cannot leak its quantity or address into this
                            // line.
                            kutuMiktari = "1";
                            uniqueEtiketBarkodu = "";
                            etiketDepoNo = "";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";
                            txtKoliNo.Text = "1";
                            uniqueEtiketMi = false;
                        }
                        #endregion

                        #region Uniqe etiketin içindeki miktar Adresteki miktardan az ise,, adreste yoksa kontrol..
                        // With the dynamic depot on, a label locks the stock, parti and lot boxes
                        // and takes its quantity at the scanned address. A first element of "-1"
                        // means the label is not at that address, so the line is cleared and the
                        // method returns. Otherwise the second element becomes the quantity, and
                        // the UEMIKTARKAPALIIRSALIYE option decides whether the user may still
                        // edit it.
                        if (uniqueEtiketMi == true && frmTerminalGiris.dinamikDepoAktif == true)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;

                            string[] UETMiktar = ws.UniqueEtiketAdrestekiMiktar(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);

                            if (UETMiktar[0] != "-1")
                            {
                                txtMiktar.Text = UETMiktar[1];
                                txtMiktar.Enabled = frmTerminalGiris.UEMIKTARKAPALIIRSALIYE == true ? false : true;
                            }
                            else
                            {
                                MessageBox.Show(uniqueEtiketBarkodu + " Numaralı etiket " + txtAdresKodu.Text + " Adresinde bulunamadı!!!");
                                EvrakBaslangicDegerleri();
                                return;
                            }
                        }
                        else
                        {
                            // Every other case re-enables these boxes, because an earlier label
                            // scan may have left them disabled.
                            txtStokKodu.Enabled = true;
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtMiktar.Enabled = true;
                        }

                        #endregion

                        // Rejects a label already read into this document, which is identified by
                        // series, sequence, evrakTipi, direction "C" and depot. The rejected line
                        // is cleared so that it cannot be added.
                        if (uniqueEtiketMi)
                        {
                            if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, "C", islemYapilanDepoNo.ToString(),""))
                            {
                                System.Windows.Forms.MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                EvrakBaslangicDegerleri();
                                txtBarkod.Focus();
                                return;
                            }

                        }

                        #region Sevkiyat işemli için Unique etiket okutma mecbur..
                        // When SEVKIYATUNIQUEETIKETOKUTMAZORUNLU is set, any scan that is not a
                        // unique label is refused and the line is cleared. Focus goes back to the
                        // address box (dynamic depot), the barcode box or the stock code box,
                        // depending on how the scan arrived.
                        if (!uniqueEtiketMi)
                        {
                            if (SEVKIYATUNIQUEETIKETOKUTMAZORUNLU)
                            {
                                System.Windows.Forms.MessageBox.Show("Unique Etiket Okutmadan Manuel İşlem yapamazsınız!!!");
                                stokBulundumu = false;
                                EvrakBaslangicDegerleri();
                                if (Tipi == "BARKOD")
                                {
                                    if (frmTerminalGiris.dinamikDepoAktif == true)
                                    {
                                        txtAdresKodu.SelectAll();
                                        txtAdresKodu.Focus();
                                    }
                                    else
                                    {
                                        txtBarkod.BackColor = Color.Red;
                                        txtBarkod.SelectAll();
                                        txtBarkod.Focus();
                                    }
                                }
                                else
                                {
                                    txtStokKodu.BackColor = Color.Red;
                                    txtStokKodu.SelectAll();
                                    txtStokKodu.Focus();
                                }
                                return;
                            }
                        }
                        #endregion

                        // Overwrites whatever the user typed with the code from the found row.
                        // With the barcode path, this is how the stock code reaches the form.
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        txtStokAdi.Text = dr["sto_isim"].ToString();
                        txtUreticiKodu.Text = dr["sto_uretici_kodu"].ToString();

                        #region FİFO Bakiyor mu
                        // FIFO selection runs only when order picking has not already been done.
                        // Each dialog receives the depot and stock code through its static fields
                        // and returns the address, quantity, parti and lot through the same
                        // fields. Both branches return after the dialog, so the unit list,
                        // conversion factor and order remaining logic below are not run for FIFO
                        // lines.
                        if (fifoVarmi && siparisToplamaYapilmismi == false)
                        {
                            if (fifoTipi == "TEDARIK")
                            {
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = islemYapilanDepoNo.ToString();
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = txtStokKodu.Text;
                                WS.DinamikDepo.frmTerminalFifoTedarikci frm = new WS.DinamikDepo.frmTerminalFifoTedarikci();
                                frm.ShowDialog();
                                txtAdresKodu.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu;
                                txtMiktar.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar;
                                txtPartiKodu.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoPartiKodu;
                                txtLotNo.Text = WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo;

                                // A returned quantity of "0" means no stock was chosen, so the
                                // user types a quantity instead. Any other value adds the line
                                // straight away through Ekle.
                                if (WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar == "0")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                    WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";
                                }
                                else
                                {
                                    this.Ekle();
                                }
                                // The static fields are cleared after use in both outcomes so that
                                // the next dialog opening does not start from this scan's values.
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoAdresKodu = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoBarkodTek = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoLotNo = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "";
                                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "";
                                return;

                            }
                            else if (fifoTipi == "SEVKIYAT")
                            {
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = islemYapilanDepoNo.ToString();
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = txtStokKodu.Text;
                                WS.DinamikDepo.frmTerminalFifoSevkiyat frm = new frmTerminalFifoSevkiyat();
                                frm.ShowDialog();
                                txtAdresKodu.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                txtMiktar.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;
                                txtPartiKodu.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoPartiKodu;
                                txtLotNo.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo;
                                // The shipment variant also returns a barcode, and it copies the
                                // chosen address, depot and quantity into the label fields used
                                // when the line is added.
                                txtBarkod.Text = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek;

                                etiketAdresKodu = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu;
                                etiketDepoNo = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo; ;
                                etiketAdrestekiMiktar = WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar;

                                if (WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar == "0")
                                {
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar = "";
                                    WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = "";
                                }
                                else
                                {
                                    this.Ekle();

                                }
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoAdresKodu = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoBarkodTek = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoDepo = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoLotNo = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoMktar = "";
                                WS.DinamikDepo.frmTerminalFifoSevkiyat.fifoStokKodu = "";
                                return;


                            }
                        }
                        #endregion

                        // Factors for units 2–4 are stored negated in pay2–pay4. Only their
                        // zero/non-zero state is tested below to decide which units are offered.
                        // Unit 1 is always listed, under "ADET" when it has no name.
                        pay = double.Parse(dr["sto_birim1_katsayi"].ToString());
                        pay2 = -1 * double.Parse(dr["sto_birim2_katsayi"].ToString());
                        pay3 = -1 * double.Parse(dr["sto_birim3_katsayi"].ToString());
                        pay4 = -1 * double.Parse(dr["sto_birim4_katsayi"].ToString());

                        cmbBirim.Items.Clear();

                        if (dr["sto_birim1_ad"].ToString() == "")
                        {
                            cmbBirim.Items.Add("ADET");
                        }
                        else
                        {
                            cmbBirim.Items.Add(dr["sto_birim1_ad"].ToString());
                        }

                        if (pay2 != 0)
                        {
                            cmbBirim.Items.Add(dr["sto_birim2_ad"].ToString());
                        }

                        if (pay3 != 0)
                        {
                            cmbBirim.Items.Add(dr["sto_birim3_ad"].ToString());
                        }

                        if (pay4 != 0)
                        {
                            cmbBirim.Items.Add(dr["sto_birim4_ad"].ToString());
                        }

                        // The first unit is always selected, whatever unit the barcode itself
                        // points to.
                        cmbBirim.SelectedIndex = 0;

                        // bar_birimpntr chooses the unit shown and the conversion factor. Units
                        // 2–4 multiply the unit-1 factor by their own. For example, a unit-1
                        // factor of 1 and a unit-2 factor of 12 with pointer "2" gives "12". Any
                        // other pointer value falls back to unit 1.
                        if (dr["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "2")
                        {
                            lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "3")
                        {
                            lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "4")
                        {
                            lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                        }
                        else
                        {
                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                        }

                        // A zero factor is replaced by 1 so that cevrim never becomes 0 from this
                        // text.
                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";

                        cevrim = float.Parse(txtCevrim.Text);
                        sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());

                        // Remaining = (ordered + ordered × tolerance% / 100) − delivered, using
                        // the goods-in tolerance for "G" and the shipment tolerance otherwise. For
                        // example, 100 ordered at 5% with 98 delivered gives 105 − 98 = 7. A
                        // result of zero or less only shows a warning and does not stop the scan.
                        double siparistekiToplamMiktar = ws.SiparistekiToplamMiktar(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                        double siparistekiToplamTeslimMiktar = ws.SiparistekiToplamTeslimMiktar(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                        double hesaplananTolerans = 0f;

                        if(girisCikisTipi =="G")
                            hesaplananTolerans = (siparistekiToplamMiktar * frmTerminalGiris.malKabulTolerans) / 100;
                        else
                            hesaplananTolerans = (siparistekiToplamMiktar * frmTerminalGiris.malSevkTolerans) / 100;


                        double siparistekiToplamKalanMiktar = (siparistekiToplamMiktar + hesaplananTolerans) - siparistekiToplamTeslimMiktar;
                        if (siparistekiToplamKalanMiktar <= 0)
                        {
                            MessageBox.Show("Tolerans Değeri : %" + (girisCikisTipi =="C"? frmTerminalGiris.malSevkTolerans:frmTerminalGiris.malKabulTolerans).ToString() + " ile birlikte \nHesaplanan Kalan Mik: " + siparistekiToplamKalanMiktar.ToString());
                        }
                        lblKalan.Text = "Kalan:" + siparistekiToplamKalanMiktar.ToString();


                        // The line-level remaining quantity comes from the split-shipment query
                        // when ParcaliSevkiyatKodu is set. Here its first element is used only in
                        // the optional information message.
                        string[] sipStokKalanMik;

                        if (ParcaliSevkiyatKodu != "")
                        {
                            sipStokKalanMik = ws.SiparisStokKalanMiktarParcali(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString(), ParcaliSevkiyatKodu);
                        }
                        else
                        {
                            sipStokKalanMik = ws.SiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, txtStokKodu.Text, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                        }

                        if (frmTerminalGiris.SIPARISSEVKTOLERANSMESAJCIKSINMI == true)
                        {
                            MessageBox.Show("Siparişte Toplam Kalan (Toleranslı): " + siparistekiToplamKalanMiktar.ToString() + "-" + cmbBirim.Text + "\nSatırdan Sevk Miktarı : " + sipStokKalanMik[0] + "-" + cmbBirim.Text + " dır.\nIlk Olarak bu miktar sevk edilebilir.Bu Miktara Tolerans değeri dahil değildir.");
                        }

                        // sto_detay_takip picks the entry mode. "0" means no parti or lot, "1"
                        // means parti only with lot fixed at "0", "2" means parti and lot, and "3"
                        // means serial entry through a dialog. Any other value only shows a
                        // message.
                        if (dr["sto_detay_takip"].ToString() == "0")
                        {
                            // The depot stock for today is shown only as information before the
                            // quantity is entered.
                            if (frmTerminalGiris.siparisToplamaMiktar)
                            {
                                double DepodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                MessageBox.Show("Bu Ürün deponuzda : " + DepodakiMiktar + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                            }

                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();


                        }
                        else if (dr["sto_detay_takip"].ToString() == "1")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "0";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;

                            // For barcode scans, a parti stored on the barcode is filled in and
                            // focus skips to the quantity. Otherwise, the user is left to type the
                            // parti.
                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dr["bar_partikodu"].ToString();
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
                        else if (dr["sto_detay_takip"].ToString() == "2")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;

                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                    txtLotNo.Text = dr["bar_lotno"].ToString();
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                #region Otomatik Parti Oluşturma Parametresi Var

                                // Automatic parti codes apply only to goods-in when the parameter
                                // is set. The date pattern comes from the parameter text, and
                                // DDMMYYYY wins if both patterns appear because it is checked
                                // second.
                                if (girisCikisTipi == "G" && frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI != "")
                                {
                                    string Tarih = "";
                                    if (frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Contains("YYYYMMDD") == true)
                                    {
                                        Tarih = "yyyyMMdd";
                                    }
                                    if (frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Contains("DDMMYYYY") == true)
                                    {
                                        Tarih = "ddMMyyyy";
                                    }
                                    string TarihFormat = string.Format("{0:" + Tarih + "}", DateTime.Today);

                                    // Split always returns at least one element, so the prefix
                                    // always ends with a dot after the formatted date.
                                    string[] parcalar = frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Split('.');
                                    string son = "";
                                    if (parcalar.Length > 0)
                                    {
                                        son = ".";
                                    }
                                    string PartiKoduManuel = TarihFormat + son;

                                    // Reads the most recently created parti that starts with the
                                    // prefix, rebuilt as its first nine characters, a dot and the
                                    // number from characters 10–13. If none exists, numbering
                                    // starts at prefix + "1". The lot is always set to "1" in this
                                    // branch.
                                    string sonPartiKodu = ws.tablodanVeriOku("(SUBSTRING(pl_partikodu,0,9)+'.'+dbo.mirolia_nvarcharToInt(SUBSTRING(pl_partikodu,10,4)))", "PARTILOT", " WHERE pl_partikodu LIKE '" + PartiKoduManuel + "%' ORDER BY pl_create_date desc");
                                    if (sonPartiKodu == "")
                                        sonPartiKodu = PartiKoduManuel + "1";

                                    txtPartiKodu.Text = sonPartiKodu;

                                    txtLotNo.Text = "1";
                                }
                                #endregion
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                        }
                        else if (dr["sto_detay_takip"].ToString() == "3")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;

                            // The serial dialog receives its inputs through static fields, and the
                            // order remaining quantity is passed as the maximum. The quantity it
                            // reports through Terminal_SeriListesi is written to the form, and the
                            // line is then added straight away.
                            frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                            frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                            frmTerminalSeriTopluGirisi.maksimumMiktar = siparistekiToplamKalanMiktar;
                            frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                            frmTerminalSeriTopluGirisi frm = new frmTerminalSeriTopluGirisi();
                            frm.ShowDialog();
                            txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                            Ekle();
                        }
                        else
                        {
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                }
                else
                {
                    // No matching row: the line is cleared, and the box that was used is marked
                    // red and selected for a new scan.
                    stokBulundumu = false;
                    EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.Red;
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.Red;
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                    }
                }
            }
        }
        

        /// <summary>
        /// Returns the line to its empty state after an add or a rejection. It resets cevrim,
        /// tracking mode, the unit list, the text boxes and the found and label flags. It does not
        /// clear the label barcode, depot or address fields that StokBilgileriniYukle fills.
        /// </summary>
        void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            cmbBirim.Items.Clear();

            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtUreticiKodu.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtKoliNo.Text = "1";
            // The default address is either the depot number itself or empty, depending on the
            // login option.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
            // During order picking for direction "C", the address is fixed to "SHA" and locked,
            // which overrides the default set just above.
            if (siparisToplama == true && girisCikisTipi =="C")
            {
                txtAdresKodu.Text = "SHA";
                txtAdresKodu.Enabled = false;
            }
            stokBulundumu = false;
            uniqueEtiketMi = false;
            // Focus returns to the address box when the dynamic depot is on, because an address
            // must be read before the next barcode. Otherwise the barcode box is marked red and
            // focused.
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();

            }
            else
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }


    

        /// <summary>
        /// Enter in the quantity box adds the current line through Ekle, just like the add button.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Ekle();
            }
        }
    }
}
