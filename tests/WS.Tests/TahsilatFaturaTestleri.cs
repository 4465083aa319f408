/*
 * Opens the collection and wholesale invoice screens through the main menu's handlers, which show
 * them modally and block until they close. Steps queued on ModalSurucu with Adim run on the dialog
 * of the given type, and the test captures values from inside a step into locals. After the
 * handler returns, the test checks the driver's Hata, KalanAdim and Mesajlar. Rows found through
 * the captured guid or series and number are deleted in finally blocks.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// The terminal's collection and sales invoice, logged in as the ERP's user 2 and opened by the menu's own handlers
    /// (modal, driven by ModalSurucu); what they write is removed afterwards.
    /// </summary>
    public class TahsilatFaturaTestleri
    {
        /// <summary>
        /// Invariant culture keeps database values in a fixed text form, so expected arrays compare
        /// on any machine culture.
        /// </summary>
        static string Metin(object v)
        {
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void CashCollectionIsSavedWithTheCashBoxChosenFromTheGuide()
        {
            using (var surucu = new ModalSurucu())
            {
                // The terminal session is set to user "2" before the menu handler opens the
                // screen.
                TerminalOrtami.GirisYapilmis("2", "");
                string guid = null, listeler = null;
                surucu.Adim<frmTerminalTahsilat>(frm =>
                {
                    // The label type and printer boxes as the screen loaded them, expected to be
                    // "TahsilatMakbuzu" and "TAHSILAT1".
                    listeler = TerminalOrtami.Kontrol<ComboBox>(frm, "cmbEtiketTipi").Text + " " + TerminalOrtami.Kontrol<ComboBox>(frm, "cmbYazicilar").Text;
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtMusteriKodu").Text = "120.01.001";
                    TerminalOrtami.Kontrol<TabControl>(frm, "tabControl1").SelectedIndex = 1;
                    TerminalOrtami.Kontrol<ComboBox>(frm, "cmbOdemeTipi").SelectedIndex = 0;
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtMeblag").Text = "250";
                    // The guide button opens frmTerminalRehberGenel modally. The second queued
                    // step handles that dialog, and the saved cash box is expected to be K01.
                    TerminalOrtami.Kontrol<Button>(frm, "btnRehberKasaKodlari").PerformClick();
                    TerminalOrtami.Kontrol<Button>(frm, "btnKaydet").PerformClick();
                    // The saved header's guid is read from the list. SingleOrDefault yields null
                    // when nothing was saved, and the query below then uses "".
                    guid = TerminalOrtami.Kontrol<ListView>(frm, "lvListeUstBilgi").Items.Cast<ListViewItem>().Select(i => i.Text).SingleOrDefault();
                    frm.Close();
                });
                // the cash box guide lists the cash boxes; the first is taken
                surucu.Adim<frmTerminalRehberGenel>(frm => TerminalOrtami.Kontrol<Button>(frm, "btnSecVeDevamEt").PerformClick());
                try
                {
                    using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                        TerminalOrtami.Cagir(menu, "btnTahsilat_Click", menu, EventArgs.Empty);

                    Assert.Null(surucu.Hata);
                    // KalanAdim 0 means every queued step found its dialog, and exactly one
                    // message, the save notice, was shown.
                    Assert.Equal(0, surucu.KalanAdim);
                    Assert.Equal(new[] { "Tahsilat Kaydedildi" }, surucu.Mesajlar);
                    Assert.Equal("TahsilatMakbuzu TAHSILAT1", listeler);
                    var satir = TerminalOrtami.Satirlar("SELECT cha_evrak_tip,cha_tip,cha_cinsi,cha_kod,cha_meblag,cha_kasa_hizkod FROM CARI_HESAP_HAREKETLERI WHERE cha_Guid=@p0", guid ?? "");
                    // Document type 1, type 1, kind 0, customer, amount 250 and cash box K01 are
                    // expected for the single saved row.
                    Assert.Equal(new[] { "1", "1", "0", "120.01.001", "250", "K01" }, Assert.Single(satir).Select(Metin).ToArray());
                }
                finally
                {
                    TerminalOrtami.Sql("DELETE FROM CARI_HESAP_HAREKETLERI WHERE cha_Guid=@p0", guid ?? "");
                }
            }
        }

        [Fact]
        public void WholesaleInvoiceLineIsPricedFromTheCustomersPriceList()
        {
            using (var surucu = new ModalSurucu())
            {
                TerminalOrtami.GirisYapilmis("2", "");
                string seri = null, sira = null, fiyat = null;
                surucu.Adim<FrmTerminalFatura>(frm =>
                {
                    seri = TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text;
                    sira = TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text;
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtMusteriKodu").Text = "120.01.001";
                    TerminalOrtami.Kontrol<TabControl>(frm, "tabControl1").SelectedIndex = 1;
                    TerminalOrtami.Yaz(frm, "txtBarkod", "8690000000012");
                    // The price is captured right after the barcode is entered, before the
                    // quantity is given.
                    fiyat = TerminalOrtami.Kontrol<TextBox>(frm, "txtFiyat").Text;
                    TerminalOrtami.Yaz(frm, "txtMiktar", "2");
                    frm.Close();
                });
                try
                {
                    using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                        TerminalOrtami.Cagir(menu, "btnToptanSatisFaturasi_Click", menu, EventArgs.Empty);

                    Assert.Null(surucu.Hata);
                    Assert.Equal(0, surucu.KalanAdim);
                    Assert.Empty(surucu.Mesajlar);
                    // list 1 of the seed: STK001 at 55
                    Assert.Equal("55", fiyat);
                    var satir = TerminalOrtami.Satirlar("SELECT sth_evraktip,sth_cari_kodu,sth_stok_kod,sth_miktar,sth_b_fiyat,sth_tutar FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_evrakno_sira=@p1 AND sth_evraktip=4", seri ?? "", sira ?? "");
                    // The line total is the quantity times the list price: 2 × 55 = 110.
                    Assert.Equal(new[] { "4", "120.01.001", "STK001", "2", "55", "110" }, Assert.Single(satir).Select(Metin).ToArray());
                }
                finally
                {
                    TerminalOrtami.Sql("DELETE FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_evrakno_sira=@p1 AND sth_evraktip=4", seri ?? "", sira ?? "");
                    // The invoice also writes address rows of type SATISFATURASI under the same
                    // series and number, so these rows are removed too.
                    TerminalOrtami.Sql("DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI=@p0 AND EVRAKSIRA=@p1 AND EVRAKTIPI='SATISFATURASI'", seri ?? "", sira ?? "");
                }
            }
        }

        // Fault (frmTerminalTahsilat 557): a non-numeric amount made float.Parse throw when saving, and the form crashed
        [Fact]
        public void CollectionWithANonNumericAmountIsTurnedAwayWithoutACrash()
        {
            using (var surucu = new ModalSurucu())
            {
                TerminalOrtami.GirisYapilmis("2", "");
                string renk = null;
                surucu.Adim<frmTerminalTahsilat>(frm =>
                {
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtMusteriKodu").Text = "120.01.001";
                    TerminalOrtami.Kontrol<TabControl>(frm, "tabControl1").SelectedIndex = 1;
                    TerminalOrtami.Kontrol<ComboBox>(frm, "cmbOdemeTipi").SelectedIndex = 0;
                    TextBox meblag = TerminalOrtami.Kontrol<TextBox>(frm, "txtMeblag");
                    meblag.Text = "abc";
                    // Saving with "abc" in the amount box must not throw.
                    TerminalOrtami.Kontrol<Button>(frm, "btnKaydet").PerformClick();
                    renk = meblag.BackColor.Name;
                    frm.Close();
                });
                using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                    TerminalOrtami.Cagir(menu, "btnTahsilat_Click", menu, EventArgs.Empty);

                Assert.Null(surucu.Hata);
                Assert.Equal(0, surucu.KalanAdim);
                Assert.Empty(surucu.Mesajlar);
                // The amount box turns red, and the driver reports no messages and no error.
                Assert.Equal("Red", renk);
            }
        }
    }
}
