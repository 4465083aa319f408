/*
 * Loads a stock item into the line-entry fields of frmIrsaliyeETicaret and saves that line as a
 * dispatch or invoice row. StokBilgileriniYukle resolves a scanned barcode, including a weighed
 * scale barcode, or a stock code. It fills the name, price, unit conversion, size and on-hand
 * fields and sets the shared fields stokBulundumu, cevrim, sto_detay_takip, sto_bedenli_takip and
 * stokKdvOrani. Pressing Enter in the quantity box runs Ekle, which reads that state, validates
 * the header and line, checks for negative stock, then writes the row through
 * ws.StokHarKaydet_DAT_V2 or FaturaKaydet_V2, plus an address placement record when dynamic depots
 * are on. EvrakBaslangicDegerleri clears the line state after each save or failed lookup, so
 * StokBilgileriniYukle must run again before the next Ekle.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using WS;

namespace WS
{
    public partial class frmIrsaliyeETicaret : Form
    {
        /// <summary>
        /// Reads the first price row for the stock code, price list number and depot number, and
        /// converts it with today's rate from dovizKurBul using calculation mode "1". The result is
        /// 0 when no row matches or when anything in the try block throws. For example, a price of
        /// 10 with a rate of 1 gives 10.
        /// </summary>
        public double fn_StokSatisFiyati(string stokKodu, int fiyatListeNo, int depoNo)
        {
            double result = 0;
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglanti.Open();
                // The list and depot numbers are int parameters, so they are concatenated into the
                // text as plain digits; only the stock code goes in as a SQL parameter.
                string sorgu = "select sfiyat_fiyati,sfiyat_doviz from STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=@stokKodu and sfiyat_listesirano=" + fiyatListeNo + " and sfiyat_deposirano=" + depoNo;
                SqlCommand komut = new SqlCommand(sorgu, baglanti);
                komut.Parameters.AddWithValue("@stokKodu", stokKodu);
                komut.CommandTimeout = 7200;
                SqlDataReader read = komut.ExecuteReader();
                if (read.Read())
                {
                    // The currency column is handed over as text and parsed as an int inside
                    // dovizKurBul. A non-numeric value throws there, is caught there, and yields a
                    // rate of 1, so the price passes through unconverted. double.Parse uses the
                    // current culture's decimal separator.
                    result = double.Parse(read["sfiyat_fiyati"].ToString()) * dovizKurBul(DateTime.Today, read["sfiyat_doviz"].ToString(), "1");
                }
                read.Close();
                baglanti.Close();
            }
            catch
            {
                // result is assigned only after a row is read and parsed, so any failure before
                // that point leaves the returned price at 0.
                baglanti.Close();
            }
            return result;
        }

        /// <summary>
        /// Calls the scalar function dbo.fn_KurBul for the given date, currency type and
        /// calculation mode, and returns its value as a float. The date goes into the SQL text as a
        /// year-month-day literal at midnight. The currency type and mode are parsed to int and
        /// sent as parameters. No row gives 0, a NULL result gives 1, and any exception, including
        /// a non-numeric currency type or mode, gives 1.
        /// </summary>
        public float dovizKurBul(DateTime tarih, string dovizTipi, string kurHesaplamaSekli)
        {
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglanti.Open();
                // SET DATEFORMAT ymd runs in the same batch, so the server reads the date literal
                // as year-month-day whatever the session language is.
                string sorgu = "SET DATEFORMAT ymd SELECT dbo.fn_KurBul('" + string.Format("{0:yyyy-MM-dd 00:00:00}", tarih) + "',@dovizTipi,@kurHesaplamaSekli) AS KUR";
                SqlCommand komut = new SqlCommand(sorgu, baglanti);
                komut.Parameters.AddWithValue("@dovizTipi", int.Parse(dovizTipi));
                komut.Parameters.AddWithValue("@kurHesaplamaSekli", int.Parse(kurHesaplamaSekli));
                komut.CommandTimeout = 7200;
                SqlDataReader read = komut.ExecuteReader();

                // kur stays 0 if the function returns no row, and fn_StokSatisFiyati would then
                // multiply the price down to 0.
                float kur = 0;
                if (read.Read())
                {
                    // A NULL KUR converts to an empty string through ToString, so a missing rate
                    // counts as 1 and leaves the price unchanged.
                    if (read["KUR"].ToString() == "") { kur = 1; }
                    else { kur = float.Parse(read["KUR"].ToString()); }
                }
                read.Close();
                baglanti.Close();
                return kur;
            }
            catch
            {
                baglanti.Close();
                // On failure the rate is 1 rather than 0, so callers keep the unconverted price
                // instead of a zero price.
                return 1;
            }
        }

        /// <summary>
        /// Tipi "BARKOD" looks the value up as a barcode. Any other non-empty Tipi looks it up as a
        /// stock code, and an empty Tipi does nothing. On a hit it fills the line fields and shared
        /// state that Ekle later reads. On a miss it resets the line through
        /// EvrakBaslangicDegerleri.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // The connectivity check runs first, so a failed check returns before any field or
            // state is touched.
            if (!SistemIslemleri.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            if (Tipi != "")
            {
                // Cleared before the lookup so that every early exit below, including the
                // deleted-row return, leaves Ekle refusing the line.
                stokBulundumu = false;
                // Terazinin 13 hane okuduğu barkodlu ürünlerin barkodunu açar.
                bool teraziyeOkutuldumu = false;
                double TeraziAgirlik = 0;
                string Tbarkod = "";
                // A scale barcode is recognised only when the scale feature flag is on, the value
                // starts with 20 to 29 and is exactly 13 characters long. For "2101234005008", the
                // product barcode becomes "2101234" and Substring(7, 5) gives "00500", so 500 /
                // 1000 = 0.5 goes into the quantity. The last character is not read. Tipi is
                // forced to "BARKOD" even if the caller passed a stock code.
                if (StokKoduYadaBarkodu.Length >= 2 && (StokKoduYadaBarkodu.Substring(0, 2) == "20" ||
                     StokKoduYadaBarkodu.Substring(0, 2) == "21" ||
                     StokKoduYadaBarkodu.Substring(0, 2) == "22" ||
                     StokKoduYadaBarkodu.Substring(0, 2) == "23" ||
                     StokKoduYadaBarkodu.Substring(0, 2) == "24" ||
                     StokKoduYadaBarkodu.Substring(0, 2) == "25" ||
                     StokKoduYadaBarkodu.Substring(0, 2) == "26" ||
                     StokKoduYadaBarkodu.Substring(0, 2) == "27" ||
                     StokKoduYadaBarkodu.Substring(0, 2) == "28" ||
                     StokKoduYadaBarkodu.Substring(0, 2) == "29") && frmServerGiris.teraziBarkoduUygulamasiVarmi
                   )
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziyeOkutuldumu = true;
                        Tbarkod = StokKoduYadaBarkodu.Substring(0, 7);
                        TeraziAgirlik = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        // The "###.###" format drops the leading zero, so 0.5 shows as ".5" with
                        // the culture's decimal separator, and a weight of zero gives an empty
                        // quantity box, which Ekle then marks red.
                        txtMiktar.Text = string.Format("{0:###.###}", TeraziAgirlik);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = Tbarkod;
                    }
                }
                // Bu Kadar...
                DataSet ds = new DataSet();
                if (Tipi == "BARKOD")
                {
                    // The barcode lookup also receives the working depot, while the stock-code
                    // lookup takes only the code.
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }
                DataTable dt = new DataTable();
                if (Tipi == "BARKOD")
                {
                    // The table name depends on the lookup type, and only the table matching Tipi
                    // is read from the returned DataSet.
                    dt = ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt = ds.Tables["STOKLAR"];
                }

                // Only the first row is used when the lookup returns several.
                if (dt.Rows.Count > 0)
                {
                    DataRow drSorgu = dt.Rows[0];
                    if (Tipi == "BARKOD") { txtBarkod.BackColor = Color.LightGreen; }
                    else { txtStokKodu.BackColor = Color.LightGreen; }
                    // The input box is already painted green at this point, yet stokBulundumu
                    // stays false from the reset above, so Ekle will still refuse the line.
                    if (drSorgu.RowState == DataRowState.Deleted) return;

                    stokBulundumu = true;
                    txtStokKodu.Text = drSorgu["sto_kod"].ToString();
                    txtStokAdi.Text = drSorgu["sto_isim"].ToString();
                    // Kept as text and later turned into a rate by ws.kdvOraniOku inside Ekle.
                    stokKdvOrani = drSorgu["sto_toptan_vergi"].ToString();

                    MarkaVeAracTipiYaz(txtStokKodu.Text);

                    // Stok Fiyatını Bulma
                    string cariKodu = txtMusteriKodu.Text;
                    double fiyat = 0;
                    // An incoming document ("G") takes the purchase price for the stock and
                    // customer. Any other direction takes the customer's price list number and
                    // reads the sales price for depot 0, rounded to two decimals, so 12.3456 shows
                    // as 12.35.
                    if (girisCikisTipi == "G")
                    {
                        fiyat = ws.fn_StokAlisFiyati(txtStokKodu.Text, cariKodu);
                    }
                    else
                    {
                        int CariFiyatListesiNo = ws.cariFiyatListesi(cariKodu);
                        fiyat = System.Math.Round(fn_StokSatisFiyati(drSorgu["sto_kod"].ToString(), CariFiyatListesiNo, 0), 2);
                    }
                    txtFiyat.Text = fiyat.ToString();
                    // bar_birimpntr selects the unit. Unit 1 uses its own factor, and units 2 to 4
                    // multiply unit 1's factor by their own. For example, a unit 1 factor of 1 and
                    // a unit 2 factor of 12 give a conversion of 12. Any other pointer value falls
                    // back to unit 1.
                    if (drSorgu["bar_birimpntr"].ToString() == "1")
                    {
                        lblBirimAdi.Text = drSorgu["sto_birim1_ad"].ToString();
                        txtCevrim.Text = float.Parse(drSorgu["sto_birim1_katsayi"].ToString()).ToString();
                    }
                    else if (drSorgu["bar_birimpntr"].ToString() == "2")
                    {
                        lblBirimAdi.Text = drSorgu["sto_birim2_ad"].ToString();
                        txtCevrim.Text = (float.Parse(drSorgu["sto_birim1_katsayi"].ToString()) * float.Parse(drSorgu["sto_birim2_katsayi"].ToString())).ToString();
                    }
                    else if (drSorgu["bar_birimpntr"].ToString() == "3")
                    {
                        lblBirimAdi.Text = drSorgu["sto_birim3_ad"].ToString();
                        txtCevrim.Text = (float.Parse(drSorgu["sto_birim1_katsayi"].ToString()) * float.Parse(drSorgu["sto_birim3_katsayi"].ToString())).ToString();
                    }
                    else if (drSorgu["bar_birimpntr"].ToString() == "4")
                    {
                        lblBirimAdi.Text = drSorgu["sto_birim4_ad"].ToString();
                        txtCevrim.Text = (float.Parse(drSorgu["sto_birim1_katsayi"].ToString()) * float.Parse(drSorgu["sto_birim4_katsayi"].ToString())).ToString();
                    }
                    else
                    {
                        lblBirimAdi.Text = drSorgu["sto_birim1_ad"].ToString();
                        txtCevrim.Text = float.Parse(drSorgu["sto_birim1_katsayi"].ToString()).ToString();
                    }
                    // A zero factor is replaced by 1 so that cevrim, parsed on the next line, is
                    // never zero.
                    if (txtCevrim.Text == "0") txtCevrim.Text = "1";

                    cevrim = float.Parse(txtCevrim.Text);
                    sto_detay_takip = int.Parse(drSorgu["sto_detay_takip"].ToString());

                    // Only items whose sto_detay_takip is 0 get stock, size and address data.
                    // Other values show a message and leave focus where it was, while
                    // stokBulundumu has already been set to true above.
                    if (drSorgu["sto_detay_takip"].ToString() == "0")
                    {
                        // Depodaki Miktar
                        double DMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                        // Stock on hand in the working depot as of today, shown for reference;
                        // Ekle checks again against the document date.
                        lblDepodakiMiktar.Text = DMiktar.ToString();

                        // The value is upper-cased so both a "1" and a boolean column's "True"
                        // text enable size tracking.
                        sto_bedenli_takip = drSorgu["sto_bedenli_takip"].ToString().ToUpper();
                        if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")
                        {
                            txtBedenKodu.Text = drSorgu["sto_beden_kodu"].ToString();
                            // The size fields are filled from the row and from ws lookups and then
                            // locked, so the user cannot change the size of a scanned size
                            // barcode.
                            txtModelKodu.Text = ws.BedenKirilimAciklama(drSorgu["sto_beden_kodu"].ToString(), drSorgu["bar_bedenpntr"].ToString());
                            txtBedenNumarasi.Text = drSorgu["bar_bedenpntr"].ToString();
                            txtBedenAdi.Text = ws.BedenAdiNe(drSorgu["sto_beden_kodu"].ToString());
                            txtBedenKodu.Enabled = false;
                            txtModelKodu.Enabled = false;
                            txtBedenNumarasi.Enabled = false;
                        }
                        else
                        {
                            txtBedenKodu.Text = "";
                            txtModelKodu.Text = "";
                            // Non-size items get size number "0", the same value
                            // EvrakBaslangicDegerleri writes, and Ekle passes that text on as
                            // ixnodexBarkodu.
                            txtBedenNumarasi.Text = "0";
                            txtBedenAdi.Text = "";
                            txtBedenKodu.Enabled = false;
                            txtModelKodu.Enabled = false;
                            txtBedenNumarasi.Enabled = false;
                            txtBedenAdi.Enabled = false;
                        }
                        // Focus moves to the quantity box so that the next Enter press there runs
                        // Ekle.
                        StokHangiAdreslerde();
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                    }
                }
                else
                {
                    stokBulundumu = false;
                    // The reset also empties txtBarkod and txtStokKodu, so the red box that gets
                    // focus next is blank rather than holding the value that failed.
                    EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD") { txtBarkod.BackColor = Color.Red; txtBarkod.SelectAll(); txtBarkod.Focus(); }
                    else { txtStokKodu.BackColor = Color.Red; txtStokKodu.SelectAll(); txtStokKodu.Focus(); }
                }
            }
        }

        /// <summary>
        /// Fills the brand and vehicle-type labels with two queries over the same connection. Any
        /// exception is swallowed, leaving both labels as they were.
        /// </summary>
        private void MarkaVeAracTipiYaz(string stokKoduBulunan)
        {
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglanti.Open();
                // ISNULL sits inside the subquery, so 'MARKAYOK' appears only when a brand row
                // exists with a NULL name. When no brand row matches, the subquery yields NULL and
                // the label becomes empty.
                string sorgu = "select MarkaAdi=(SELECT ISNULL(mrk_ismi,'MARKAYOK') FROM STOK_MARKALARI SM WHERE SM.mrk_kod=sto_marka_kodu) from STOKLAR where sto_kod=@stokKodu";
                SqlCommand komut = new SqlCommand(sorgu, baglanti);
                komut.Parameters.AddWithValue("@stokKodu", stokKoduBulunan);
                SqlDataReader read = komut.ExecuteReader();
                if (read.Read())
                {
                    lblMarkaAdi.Text = read["MarkaAdi"].ToString();
                }
                // The reader is closed and the connection reopened before the second command,
                // because a SqlConnection without multiple active result sets cannot run a command
                // while a reader is still open.
                read.Close();
                baglanti.Close();
                baglanti.Open();
                sorgu = "select ISNULL(SU.ARAC_GRUBU,'ARAC TIP YOK') AS ARAC_GRUBU FROM STOKLAR_USER SU,STOKLAR S WHERE SU.Record_uid=S.sto_Guid AND S.sto_kod=@stokKodu";
                komut = new SqlCommand(sorgu, baglanti);
                komut.Parameters.AddWithValue("@stokKodu", stokKoduBulunan);
                read = komut.ExecuteReader();
                // If the stock has no STOKLAR_USER row, the join returns nothing and lblAracTipi
                // keeps the previous item's text.
                if (read.Read())
                {
                    lblAracTipi.Text = read["ARAC_GRUBU"].ToString();
                }
                read.Close();
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
        }

        /// <summary>
        /// Resets only the line-entry fields and the shared stock state. The document series,
        /// number, customer and date are left untouched, so several lines can be entered under one
        /// header.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            lblAracTipi.Text = "";
            lblMarkaAdi.Text = "";
            sto_bedenli_takip = "";
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtBedenKodu.Text = "";
            txtModelKodu.Text = "";
            txtBedenNumarasi.Text = "0";
            txtBedenAdi.Text = "";
            stokKdvOrani = "0";
            txtAdresKodu.Text = "";
            txtMiktar.Text = "0";
            lblDepodakiMiktar.Text = "0.000";
            txtIskonto.Text = "0";
            yazilanYer = "MIKTAR";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the quantity box is the only path in this file that saves a line.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Runs checks in a fixed order. Each failed check paints or focuses the offending control
        /// and returns without saving. A passing line is saved as a dispatch or invoice row, then
        /// the line fields are reset, the document details reloaded and the header locked.
        /// </summary>
        private void Ekle()
        {
            if (!SistemIslemleri.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // Evrak Numarasının Serverda Olup Olmadığına bakar...
            if (txtEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = Color.Red;
                txtEvrakSeri.Focus();
                return;
            }
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = Color.Red;
                txtEvrakSira.Focus();
                return;
            }
            // When the ws call returns true, txtEvrakSira is replaced with the number from
            // ws.SonStokHarEvrakNo and the details are reloaded before the line is saved, so the
            // line is written under that number.
            bool UstBilgiInsertedi = ws.StokHarEvrakNoKullanilmismiCariDisinda(txtEvrakSeri.Text, txtEvrakSira.Text, gelenCins, gelenTip, gelenEvrakTip, txtMusteriKodu.Text);

            if (UstBilgiInsertedi)   // Üst Bilgi Insert Edilmemiş
            {
                //Üst Bilgi Kaydını Inser Eder

                int result = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
                txtEvrakSira.Text = result.ToString();
                EvrakDetayYukle(gelenTip, gelenCins);
            }

            // stokBulundumu is set only by a successful StokBilgileriniYukle and cleared by a
            // failed one, so a line cannot be saved without a fresh lookup.
            if (!stokBulundumu)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            if (txtStokKodu.Text == "")   // Stok Seçilmemiş
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            if (txtMusteriKodu.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtMusteriKodu.Focus();
                return;
            }

            // With dynamic depots on, an address code is required before any further check.
            if (frmServerGiris.dinamikDepoAktif && txtAdresKodu.Text == "")
            {
                txtAdresKodu.BackColor = Color.Red;
                txtAdresKodu.Focus();
                return;
            }

            // Items whose sto_detay_takip is 3 skip address validation. For other items an unknown
            // address stops the save, except "X" in any case, which is accepted and turned green.
            if (frmServerGiris.dinamikDepoAktif && sto_detay_takip != 3)
            {
                if (txtAdresKodu.Text == "") { txtAdresKodu.BackColor = Color.Red; txtAdresKodu.Focus(); return; }
                if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                {
                    txtAdresKodu.BackColor = Color.Red; txtAdresKodu.Focus();
                    if (txtAdresKodu.Text.ToUpper() != "X")
                    {
                        return;
                    }
                }
                txtAdresKodu.BackColor = Color.LightGreen;
            }

            // An unselected depot only moves focus; nothing is saved and no message is shown.
            if (cmbDepo.SelectedIndex < 0) cmbDepo.Focus();
            else if (txtFiyat.Text == "")
            {
                txtFiyat.BackColor = Color.Red; txtFiyat.Focus();
            }
            else if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red; txtMiktar.SelectAll(); txtMiktar.Focus();
            }
            else
            {
                double miktarKontrol;
                // The quantity must parse, be non-negative and be at most 99999999. This check
                // parses the text as typed, while the value saved is parsed after replacing "."
                // with ",". Under a comma-decimal culture, "2.5" passes here as 25 but is saved as
                // 2.5.
                if (!double.TryParse(txtMiktar.Text, out miktarKontrol) || miktarKontrol < 0)
                {
                    txtMiktar.BackColor = Color.Red; txtMiktar.SelectAll(); txtMiktar.Focus();
                }
                else if (double.Parse(txtMiktar.Text) > 99999999)
                {
                    txtMiktar.BackColor = Color.Red; txtMiktar.SelectAll(); txtMiktar.Focus();
                }
                else
                {
                    txtMiktar.BackColor = Color.LightGreen;
                    // Stok Hareket Kaydı Insert edilecek...



                    string StokKodu = "";
                    string PartiKodu = "";
                    string SeriNo = "";
                    string BarkodNo = "";
                    string AdresKodu = "";
                    double SatirMiktari;

                    StokKodu = txtStokKodu.Text;
                    PartiKodu = "";
                    SeriNo = "";
                    BarkodNo = txtBarkod.Text;
                    AdresKodu = txtAdresKodu.Text;
                    SatirMiktari = double.Parse(txtMiktar.Text.Replace(".", ","));
                    // A zero quantity is refused silently, with the quantity text selected for
                    // retyping.
                    if (SatirMiktari == 0) { txtMiktar.SelectAll(); txtMiktar.Focus(); return; }

                    int LotNo = 0;
                    // For a return of document type 0, the item must have been sold to this
                    // customer before according to ws.StokDahaOnceSatilmismi; otherwise the line
                    // is refused.
                    if (normalIade == "IADE")
                    {
                        if (gelenTip == 0)
                        {// Sadece Normal Fiş ve İade edilmiş normal fiş ise bulur...
                            if (!ws.StokDahaOnceSatilmismi("0", "0", txtStokKodu.Text, txtMusteriKodu.Text))
                            {
                                MessageBox.Show("Bu Ürün Sistemde Tanımlanan gün içerisinde Bu Müşteriye Satılmamıştır.!!!!!", "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                txtBarkod.SelectAll();
                                txtBarkod.Focus();
                                return;
                            }
                        }
                    }
                    double DMiktar;
                    double MiktarReal;
                    double AdresteHangiAdresSatisi;

                    // Bu KAdar
                    if (frmServerGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C" && txtAdresKodu.Text.ToUpper() != "X")
                    {
                        DMiktar = 0;
                        MiktarReal = 0;
                        if (sto_detay_takip == 0)
                        {
                            // Depodaki Miktar
                            DMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                            if (SatirMiktari > DMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                return;
                            }
                            // Adresteki Miktar
                            AdresteHangiAdresSatisi = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                            if (SatirMiktari > AdresteHangiAdresSatisi)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                        else
                        {
                            // Depodaki Miktar
                            DMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                            if (SatirMiktari > DMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                    else if (!frmServerGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && girisCikisTipi == "C" && txtAdresKodu.Text.ToUpper() != "X")
                    {
                        DMiktar = 0;
                        MiktarReal = 0;
                        if (sto_detay_takip == 0)
                        {
                            // Depodaki Miktar
                            DMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                            if (SatirMiktari > DMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                        else
                        {
                            // Depodaki Miktar
                            DMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                            if (SatirMiktari > DMiktar)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                    // Bu Kadar...

                    int FisSiraneNo;
                    // The document number is read back from the box, which may have just been
                    // replaced with ws.SonStokHarEvrakNo above.
                    FisSiraneNo = int.Parse(txtEvrakSira.Text);
                    string belgeNo = txtEvrakSeri.Text + txtEvrakSira.Text;
                    // The line number is requested with the tip and cins fields, while the header
                    // check above used gelenTip and gelenCins.
                    int fisSatirNo = ws.StokHarEvrakSatirNo(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, txtEvrakSeri.Text, FisSiraneNo, tip, cins, gelenEvrakTip, gelenNormalIade);
                    string plasiyerKodu = frmServerGiris.kullaniciAdi;
                    string cariKodu = txtMusteriKodu.Text;
                    // The price text gets the same "." to "," replacement as the quantity. The
                    // amount is quantity times price, so 2.5 × 10 gives 25.
                    double birimFiyat = double.Parse(txtFiyat.Text.Replace(".", ","));
                    double tutar = SatirMiktari * birimFiyat;
                    double iskonto1 = 0;
                    double iskonto2 = 0;
                    double iskonto3 = 0;
                    double iskonto4 = 0;
                    double iskonto5 = 0;
                    double iskonto6 = 0;
                    double vergiPntr = ws.kdvOraniOku(stokKdvOrani);
                    // vergisizIslem forces the tax rate to 0 for both the rate field and the
                    // computed tax.
                    if (vergisizIslem) vergiPntr = 0;
                    double vergi = 0;
                    if (txtIskonto.Text != "")
                    {
                        vergi = 0;
                        iskonto1 = 0;
                    }
                    // vergi is 0 when this line runs, so the expression reduces to tutar ×
                    // vergiPntr / 100. With a tutar of 25 and a rate of 18, that gives 4.5.
                    vergi = (tutar - (tutar * (vergi / 100))) * (vergiPntr / 100);
                    string aciklama = "";
                    string aciklama2 = "";
                    string dovizKodu = "TL";
                    string sormerk = "X";
                    int AdresNo = 1; // Seçəcəyi Depo Üst Adres
                    string siparisGuid = "00000000-0000-0000-0000-000000000000";
                    // A fresh Guid per line is passed both to the save call and to
                    // AdresYerlesimKaydetEticaret, which ties the line to its address placement
                    // record.
                    string deger2 = System.Guid.NewGuid().ToString();
                    string ixnodexBarkodu = txtBedenNumarasi.Text;
                    // Starts as failure, so an evrakTipi that is neither SATISIRSALIYESI nor
                    // SATISFATURASI is reported below as a failed save.
                    string[] sonucFatura = new string[] { "-1", "-1" };
                    // The dispatch path goes through ws and the invoice path through
                    // FaturaKaydet_V2. Both get the same arguments, and both results hold the row
                    // Guid in [0] and the line number in [1].
                    if (evrakTipi == "SATISIRSALIYESI")
                    {
                        sonucFatura = ws.StokHarKaydet_DAT_V2(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, txtEvrakSeri.Text, FisSiraneNo, dtEvrakTarihi.Value,
                                                              belgeNo, fisSatirNo, dtEvrakTarihi.Value, plasiyerKodu, cariKodu, StokKodu, birimFiyat, SatirMiktari, 1, tutar,
                                                              iskonto1, iskonto2, iskonto3, iskonto4, iskonto5, iskonto6, vergiPntr, vergi, aciklama, aciklama2, islemYapilanDepoNo, islemYapilanDepoNo,
                                                              dovizKodu, sormerk, AdresNo, siparisGuid, PartiKodu, LotNo, gelenDisTicaretTuru, SeriNo, MiroliaTakipNoAna, deger2, tip, cins, gelenEvrakTip, gelenNormalIade, 16,txtBedenKodu.Text, ixnodexBarkodu, SatirMiktari);
                    }
                    else if (evrakTipi == "SATISFATURASI")
                    {
                        sonucFatura = FaturaKaydet_V2(frmServerGiris.kullaniciAdi, frmServerGiris.sifre, txtEvrakSeri.Text, FisSiraneNo, dtEvrakTarihi.Value,
                                                      belgeNo, fisSatirNo, dtEvrakTarihi.Value, plasiyerKodu, cariKodu, StokKodu, birimFiyat, SatirMiktari, 1, tutar,
                                                      iskonto1, iskonto2, iskonto3, iskonto4, iskonto5, iskonto6, vergiPntr, vergi, aciklama, aciklama2, islemYapilanDepoNo, islemYapilanDepoNo,
                                                      dovizKodu, sormerk, AdresNo, siparisGuid, PartiKodu, LotNo, gelenDisTicaretTuru, SeriNo, MiroliaTakipNoAna, deger2, tip, cins, gelenEvrakTip, gelenNormalIade, 16, txtBedenKodu.Text, ixnodexBarkodu, SatirMiktari);
                    }
                    int KoliAdeti = 1;
                    // A non-numeric parcel count falls back to 1 rather than blocking the save.
                    if (txtKoliNo.Text != "")
                    {
                        if (!int.TryParse(txtKoliNo.Text, out KoliAdeti)) KoliAdeti = 1;
                    }
                    // With dynamic depots on, a saved line (line number not "-1") also gets an
                    // address placement record keyed by the returned line number and Guid. Items
                    // whose sto_detay_takip is 3 get no placement, and a failed placement only
                    // shows a message because the stock row is already written.
                    if (frmServerGiris.dinamikDepoAktif)
                    {
                        if (sonucFatura[1] != "-1")
                        {
                            string terminalNo = "";
                            string kullaniciAdi = "";
                            terminalNo = frmServerGiris.terminalNo;
                            kullaniciAdi = frmServerGiris.kullaniciAdi;
                            if (sto_detay_takip != 3)
                            {
                                if (!ws.AdresYerlesimKaydetEticaret(terminalNo, kullaniciAdi, txtEvrakSeri.Text, FisSiraneNo, dtEvrakTarihi.Value,
                                                  System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo, StokKodu, PartiKodu, LotNo, SeriNo, SatirMiktari,
                                                  sonucFatura[1], sonucFatura[0], AdresKodu, BarkodNo, MiroliaTakipNoAna, deger2, evrakTipi, girisCikisTipi, normalIade, 1, KoliAdeti,txtBedenKodu.Text,txtBedenNumarasi.Text,txtModelKodu.Text))
                                {

                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else if (sonucFatura[1] == "-1")
                    {
                        MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    // The reset and reload run whether or not the save succeeded, so after a
                    // failure the user must scan the item again.
                    EvrakBaslangicDegerleri();
                    EvrakDetayYukle(tip,cins);
                    // The header is locked after each saved line, using the working depot, the
                    // document date, tip and cins.
                    EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
                    txtBarkod.Focus();
                }
            }
        }


        /// <summary>
        /// Saves one invoice line through sp_mirolia_SaveInvoiceAll. It returns {line Guid, line
        /// number}, or {"-1","-1"} if any step throws. Steps that finished before the failure are
        /// not undone here.
        /// </summary>
        public string[] FaturaKaydet_V2(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, DateTime sth_tarih, string sth_belgeno,
                                        int sth_satirno, DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod,
                                        double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2,
                                        double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi,
                                        string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, string sth_stok_sormerk,
                                        int sth_adres_no, string sip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna,
                                        string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, string BedenKodu, string BedenNumarasi, double BedenMiktar)
        {
            // Starts at {"0","0"}, which is overwritten with the row Guid and line number once the
            // procedure and the lookup have run.
            string[] sonuc = new string[] { "0", "0" };
            SqlConnection baglanti = new SqlConnection(frmServerGiris.connString);
            try
            {
                baglanti.Open();

                SqlCommand myCommand;


                myCommand = baglanti.CreateCommand();
                myCommand.CommandTimeout = 7200;
                myCommand.CommandText = "dbo.sp_mirolia_SaveInvoiceAll";
                // All line fields go to one stored-procedure call, and the procedure reports the
                // new line number through the @LineNumber output parameter.
                myCommand.CommandType = CommandType.StoredProcedure;


                myCommand.Parameters.AddWithValue("@sth_belgeno", sth_belgeno);
                myCommand.Parameters.AddWithValue("@sth_evrakno_seri", sth_evrakno_seri);
                myCommand.Parameters.AddWithValue("@sth_evrakno_sira", sth_evrakno_sira);
                myCommand.Parameters.AddWithValue("@sth_tarih", sth_tarih);
                myCommand.Parameters.AddWithValue("@sth_satirno", sth_satirno);
                myCommand.Parameters.AddWithValue("@sth_belge_tarih", sth_belge_tarih);
                myCommand.Parameters.AddWithValue("@sth_plasiyer_kodu", sth_plasiyer_kodu);
                myCommand.Parameters.AddWithValue("@sth_cari_kodu", sth_cari_kodu);
                myCommand.Parameters.AddWithValue("@sth_stok_kod", sth_stok_kod);
                myCommand.Parameters.AddWithValue("@sth_b_fiyat", sth_b_fiyat);
                myCommand.Parameters.AddWithValue("@sth_miktar", sth_miktar);
                myCommand.Parameters.AddWithValue("@sth_birim_pntr", sth_birim_pntr);
                myCommand.Parameters.AddWithValue("@sth_tutar", sth_tutar);
                myCommand.Parameters.AddWithValue("@sth_iskonto1", sth_iskonto1);
                myCommand.Parameters.AddWithValue("@sth_iskonto2", sth_iskonto2);
                myCommand.Parameters.AddWithValue("@sth_iskonto3", sth_iskonto3);
                myCommand.Parameters.AddWithValue("@sth_iskonto4", sth_iskonto4);
                myCommand.Parameters.AddWithValue("@sth_iskonto5", sth_iskonto5);
                myCommand.Parameters.AddWithValue("@sth_iskonto6", sth_iskonto6);
                myCommand.Parameters.AddWithValue("@sth_vergi_pntr", sth_vergi_pntr);
                myCommand.Parameters.AddWithValue("@sth_vergi", sth_vergi);
                myCommand.Parameters.AddWithValue("@sth_aciklama", sth_aciklama);
                myCommand.Parameters.AddWithValue("@sth_aciklama2", sth_aciklama2);
                myCommand.Parameters.AddWithValue("@sth_cikis_depo_no", sth_cikis_depo_no);
                myCommand.Parameters.AddWithValue("@sth_doviz_kodu", sth_doviz_kodu);
                myCommand.Parameters.AddWithValue("@sth_stok_sormerk", sth_stok_sormerk);
                myCommand.Parameters.AddWithValue("@sth_adres_no", sth_adres_no);
                myCommand.Parameters.AddWithValue("@NormalIade", sth_normal_iade);
                myCommand.Parameters.AddWithValue("@AlisSatis", 1);
                myCommand.Parameters.AddWithValue("@sth_tip", sth_tip);
                myCommand.Parameters.AddWithValue("@sth_cins", sth_cins);
                myCommand.Parameters.AddWithValue("@sth_evraktip", sth_evraktip);
                myCommand.Parameters.AddWithValue("@ORDERFICHENO", sip_Guid);
                myCommand.Parameters.AddWithValue("@ORDERLINENUMBER", 500);
                // Two output parameters are declared, but only @LineNumber is read afterwards; the
                // row Guid is fetched by the separate query below.
                IDbDataParameter par1 = myCommand.CreateParameter();
                par1.ParameterName = "@KeyFieldValue";
                par1.Direction = ParameterDirection.Output;
                par1.DbType = DbType.Guid;
                myCommand.Parameters.Add(par1);
                IDbDataParameter par = myCommand.CreateParameter();
                par.ParameterName = "@LineNumber";
                par.Direction = ParameterDirection.Output;
                par.DbType = DbType.Int32;
                myCommand.Parameters.Add(par);
                myCommand.ExecuteNonQuery();

                // Adds the line quantity to the order's delivered amount, then closes the order
                // when delivered equals ordered and is non-zero. For example, ordered 10 and
                // delivered 6 plus a line of 4 gives 10, so the order is closed.
                if (sip_Guid != "0")
                {
                    myCommand = new SqlCommand("UPDATE SIPARISLER SET sip_teslim_miktar=sip_teslim_miktar + @miktar WHERE sip_Guid =@sip_Guid", baglanti);
                    myCommand.Parameters.AddWithValue("@miktar", sth_miktar);
                    myCommand.Parameters.AddWithValue("@sip_Guid", sip_Guid);
                    myCommand.CommandTimeout = 7200;
                    myCommand.ExecuteNonQuery();

                    myCommand = new SqlCommand("UPDATE SIPARISLER SET sip_kapat_fl=1 WHERE sip_teslim_miktar<>0 AND sip_miktar=sip_teslim_miktar AND sip_Guid =@sip_Guid", baglanti);
                    myCommand.Parameters.AddWithValue("@sip_Guid", sip_Guid);
                    myCommand.CommandTimeout = 7200;
                    myCommand.ExecuteNonQuery();
                }
                string sth_Guidi = "00000000-0000-0000-0000-000000000000";
                // Finds the new row's Guid by its full document key and line number, read with
                // NOLOCK. If no row matches, the default Guid text stays in sonuc[0].
                myCommand = new SqlCommand("SELECT sth_Guid FROM STOK_HAREKETLERI  WITH (NOLOCK) where sth_evrakno_seri=@seri and sth_evrakno_sira=" + sth_evrakno_sira + " and sth_satirno=" + sth_satirno + " and sth_tip=" + sth_tip + " and sth_cins=" + sth_cins + " and sth_evraktip=" + sth_evraktip + " and sth_normal_iade=" + sth_normal_iade, baglanti);
                myCommand.Parameters.AddWithValue("@seri", sth_evrakno_seri);
                myCommand.CommandTimeout = 7200;
                SqlDataReader readerx = myCommand.ExecuteReader();

                if (readerx.Read())
                {
                    sth_Guidi = readerx["sth_Guid"].ToString();
                }
                readerx.Close();
                // The connection is closed before SQLCalistir and
                // StokHareketleriEksikKolonlariGuncelle run, so those two calls do not share it.
                baglanti.Close();

                sonuc[0] = sth_Guidi;
                // The output value is read only after ExecuteNonQuery has completed, which is when
                // the procedure has filled it in.
                sonuc[1] = par.Value.ToString();


                //STOK_HAREKETLERI KOLON GÜNCELLEME

                string kullaniciAdiSql = kullaniciAdi.Replace("'", "''");
                // Stamps the creating and last-update user and the server time on the new row, and
                // overwrites the work-centre code and slip date with fixed values.
                string sorgux = "UPDATE STOK_HAREKETLERI SET " +
                                "sth_create_user='" + kullaniciAdiSql + "'," +
                                "sth_create_date=Getdate(), " +
                                "sth_lastup_user='" + kullaniciAdiSql + "'," +
                                "sth_lastup_date=GetDate()," +
                                "sth_ismerkezi_kodu='',sth_fis_tarihi='1899-12-30 00:00:00.000' " +
                                "WHERE " +
                                "sth_Guid=N'" + sth_Guidi.ToString() + "'";
                SQLCalistir(sorgux);
                // Further columns of the row are then filled from the document key fields passed
                // here.
                StokHareketleriEksikKolonlariGuncelle(kullaniciAdi, sth_tarih, sth_tip, sth_cins, sth_normal_iade, sth_evraktip, sth_evrakno_seri, sth_evrakno_sira);
            }
            catch
            {
                // Both entries become "-1", which is the value Ekle checks in [1] to report a
                // failed save.
                sonuc[0] = "-1";
                sonuc[1] = "-1";
                baglanti.Close();
            }
            return sonuc;
        }
    }
}
