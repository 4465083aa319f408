/*
 * Saves the system settings screen from a single button handler that reads the form's text boxes,
 * combo boxes and check boxes and writes each value through SistemIslemleri.parametreKaydet as a
 * name, a value and a store argument. Store pickers are combo boxes whose text is split on ';' to
 * get a code. That code usually becomes the store argument, and in one case the value itself.
 * Check boxes become flag strings in three encodings (EVET/HAYIR, E/H and 1/0), depending on the
 * key. After the writes, the handler calls Parametreler() and then resets ID, PARAMETREADI, DEGER
 * and DEPOKODU to empty strings.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using System.Data.SqlServerCe;
using DevExpress.XtraCharts;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGrid.Columns;
using VallaRoTools;

/****
 * 
 * Sadece bir kaydet butonu var.
 * Bu buton ile sayfadaki tüm paramatreler kontrol edilip kaydedilecek.
 * 
 * *****/
namespace WS
{
    public partial class frmSistemParametreleri : Form
    {

        #region Buton Eventleri

        /// <summary>
        /// Writes every setting through its own SistemIslemleri.parametreKaydet(name, value, store)
        /// call. The third argument is a store code for store-bound settings and "-1" for the rest.
        /// No transaction spans the calls in this method, so an exception part-way leaves the
        /// earlier keys written and the later ones as they were. Nothing here returns early; the
        /// path checks below only warn.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The array is declared apart from its assignment, while the later store arrays are
            // split and indexed in one statement. Both forms behave the same, and each store combo
            // keeps its own array and code variable.
            string[] arrNegativIzinDepo;
            
            // Split(';') with no count splits on every ';'. Text like "12;X;Y" gives three parts
            // and only the first is used, and text with no ';' comes back whole as the only
            // element.
            arrNegativIzinDepo = cmbDepoKodu.Text.Split(';');
            // Store combos hold text of the form "code;rest", and only the part before the first
            // ';' is kept, e.g. "12;X" gives "12". Split always returns at least one element, so
            // [0] never throws, and empty text gives "".
            string negativIzinDepo = arrNegativIzinDepo[0];
            string partiLotKontrolu = txtPartiLotKontrol.Text;

            // The test is an exact comparison with "", so a path of only spaces passes without a
            // warning and is saved as typed.
            if (txtIISKlasyorYolu.Text == "")
            {
                // MessageBox.Show is modal and returns once the user closes it. The handler then
                // saves the empty path on the next line, so the warning does not stop the save.
                MessageBox.Show("IIS Dosya Yolunu tanımlayınız.........");
            }

            // This runs whether or not the warning was shown, so an empty box sends "" for the
            // site folder key.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.IISKLASORYOLU.ToString(), txtIISKlasyorYolu.Text, "-1");

            // This works like the site folder above: warn on empty, then save anyway. A user with
            // both boxes empty sees two warnings in a row, and then the rest of the settings are
            // written.
            if (txtIISKlasyorYoluAPI.Text == "")
            {
                MessageBox.Show("IIS WEB API Dosya Yolunu tanımlayınız.........");
            }

            // The API folder has its own key, separate from IISKLASORYOLU, so the two paths can
            // differ and each is sent on every save.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.IISKLASORYOLU_API.ToString(), txtIISKlasyorYoluAPI.Text, "-1");


            // A code of "-1" at the front of the combo text means no store was picked, and no call
            // is made for this key. Any other first part is passed on as the store, including ""
            // from an empty combo, since "" is not equal to "-1".
            if (negativIzinDepo != "-1")
            {
                // The value is always "EVET"; which store it applies to is carried by the third
                // argument.
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.NEGATIFIZINDEPO.ToString(), "EVET", negativIzinDepo);

            }

            // The column setting is written only when the box has text. An emptied box is not
            // sent, so this method does not clear the stored column.
            if (txtPartiLotKontrol.Text != "")
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.PARTILOTKARTIOKKOLONU.ToString(), txtPartiLotKontrol.Text, "-1");
            }           

            // The code is read here but only used further down, in the
            // PARTILOTKONTROLOLMAYACAKDEPO block. The unique label, FIFO and expiry store codes
            // are also read before any of them is written, so the order of these reads does not
            // change what is saved.
            string[] arrPartiLotKontrolOlmayacakDepo = cmbPartiLotKontroluOlmayacakDepo.Text.Split(';');
            string partiLotKontrolOlmayacakDepo = arrPartiLotKontrolOlmayacakDepo[0];

            // The key is a literal string here, not a SistemParametreleriTanimlari member, so it
            // must match exactly the text its readers use. The flag uses the EVET/HAYIR pair and
            // is written whether checked or not.
            if (chkStokAramalarindaOlmayanPartiLotGosterme.Checked)
                SistemIslemleri.parametreKaydet("PLNEGATIFGOSTERME", "EVET", "-1");
            else
                SistemIslemleri.parametreKaydet("PLNEGATIFGOSTERME", "HAYIR", "-1");

            // This store code feeds UNIQUEETIKETKONTROLOLMAYACAKDEPO further down, which is
            // guarded by the "-1" check.
            string[] arrUniqueEtiketKontroluOlmayacakDepo = cmbUniqueEtiketHaricDepo.Text.Split(';');
            string uniqueEtiketKontroluOlmayacakDepo = arrUniqueEtiketKontroluOlmayacakDepo[0];

            // The FIFO waybill store comes from this combo, and the FIFO type used as its value
            // comes from cmbFifoTipiIrsaliye.
            string[] arrFifoDepoIrsaliye = cmbFifoDepoIrsaliye.Text.Split(';');
            string fifoDepoIrsaliye = arrFifoDepoIrsaliye[0];

            // The expiry store code feeds SKTDEPO further down, which writes EVET for the chosen
            // store and skips the call on "-1".
            string[] arrSktDepo = cmbSktDepolari.Text.Split(';');
            string sktDepo = arrSktDepo[0];

            // The two FIFO stores are tested against an empty code rather than "-1", unlike the
            // other store combos, so a code of "-1" passes this check and is written as the store.
            if (fifoDepoIrsaliye != "")
            {
                // The value is the FIFO type text and the store code goes in the third argument,
                // so one key can hold a different type per store.
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.FIFODEPOIRSALIYE.ToString(), cmbFifoTipiIrsaliye.Text, fifoDepoIrsaliye);
            }

            // The DAT pair works like the waybill pair above. The type text from cmbFifoTipiDAT is
            // the value and the code from cmbFifoDepoDAT is the store, and nothing is written when
            // that code is empty.
            string[] arrFifoDepoDAT = cmbFifoDepoDAT.Text.Split(';');
            string fifoDepoDAT = arrFifoDepoDAT[0];

            // Only the store code is tested, so a chosen store with an empty type combo still
            // writes "" as the type for that store.
            if (fifoDepoDAT != "")
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.FIFODEPODAT.ToString(), cmbFifoTipiDAT.Text, fifoDepoDAT);
            }

            // Like the negative-stock store, this writes EVET for the chosen store. For combo text
            // "5;X" the call is parametreKaydet(PARTILOTKONTROLOLMAYACAKDEPO name, "EVET", "5"),
            // and for "-1;X" no call is made.
            if (partiLotKontrolOlmayacakDepo != "-1")
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.PARTILOTKONTROLOLMAYACAKDEPO.ToString(), "EVET", partiLotKontrolOlmayacakDepo);
            }

            // This follows the same sentinel rule: "-1" skips the write, and any other code,
            // including "", is sent with the value EVET.
            if (uniqueEtiketKontroluOlmayacakDepo != "-1")
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.UNIQUEETIKETKONTROLOLMAYACAKDEPO.ToString(), "EVET", uniqueEtiketKontroluOlmayacakDepo);
            }

            // The expiry store key also writes only EVET. This method has no branch that sends
            // another value for it.
            if (sktDepo != "-1")
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SKTDEPO.ToString(), "EVET", sktDepo);
            }

            if (txtSKTUyariGunSayisi.Text != "")
            {
                // The warning day count is stored as typed, with no number check, and only when
                // the box is not empty.
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SKTUYARIGUNSAYISI.ToString(), txtSKTUyariGunSayisi.Text, "-1");
            }


            // Checked writes EVET and unchecked writes HAYIR, so this flag is sent on every save,
            // unlike the guarded text fields around it.
            if (chkEtiketPartilotKontroluOLmasin.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.ETIKETPARTILOT.ToString(), "EVET", "-1");
            }
            else
            {                
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.ETIKETPARTILOT.ToString(), "HAYIR", "-1");
            }

            // The producer code is written only when non-empty. An emptied box makes no call, so
            // this method leaves the stored code unchanged.
            if (txtUreticiKodu.Text != "")
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.URETICIKODU.ToString(), txtUreticiKodu.Text, "-1");
            }

            // The scale barcode uses the same guard as the producer code, so an empty box is
            // skipped rather than saved as "".
            if (txtTeraziBarkodu.Text != "")
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.TERAZIBARKODU.ToString(), txtTeraziBarkodu.Text, "-1");
            }

            // This flag is stored as "1"/"0", not as "E"/"H" like the label flags that follow.
            if (chkTerazibarkoduUygulamasiVarmi.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.TERAZIBARKODUVARMI.ToString(), "1", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.TERAZIBARKODUVARMI.ToString(), "0", "-1");
            }

            // From here the label type flags use "E" for checked and "H" for unchecked. Each is
            // sent on every save whatever its state, always with store "-1".
            if (chkBuyukEtiket.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.BuyukEtiket.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.BuyukEtiket.ToString(), "H", "-1");
            }

            if (chkDagiticiEtiket.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.DagiticiEtiket.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.DagiticiEtiket.ToString(), "H", "-1");
            }

            if (chkKucukEtiket.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.KucukEtiket.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.KucukEtiket.ToString(), "H", "-1");
            }

            if (chkUrunEtiketiPartiLotlu.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.UrunEtiketiPartiLotlu.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.UrunEtiketiPartiLotlu.ToString(), "H", "-1");
            }

            if (chkRafEtiketi.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.RafEtiketi.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.RafEtiketi.ToString(), "H", "-1");
            }

            if (chkRafEtiketiDik.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.RafEtiketiDik.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.RafEtiketiDik.ToString(), "H", "-1");
            }

            if (chkEtiket4lu.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.Etiket4lu.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.Etiket4lu.ToString(), "H", "-1");
            }

            if (chkEtiket5li.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.Etiket5li.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.Etiket5li.ToString(), "H", "-1");
            }

            if (chkSevkiyatEtiketi.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SevkiyatEtiketi.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SevkiyatEtiketi.ToString(), "H", "-1");
            }

            if (chkMakparUrunEtiketi.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.MakParUrunEtiketi.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.MakParUrunEtiketi.ToString(), "H", "-1");
            }
            // The on-screen keyboard flag uses the same E/H pair, so code that reads SANALKLAVYE
            // has to test for "E", not "EVET".
            if (chkSanalKlavye.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SANALKLAVYE.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SANALKLAVYE.ToString(), "H", "-1");
            }

            // These four are written unconditionally, so an empty box clears the stored value,
            // unlike the guarded fields above.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.YERLIURETIMKOLONU.ToString(), cmbYerliUretim.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.BOLGEILISKITABLOSU.ToString(), cmbBolgeIlıskiTablosu.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.BOLGEKOLONU.ToString(), txtBolgeKolonu.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.YERLIURETIMDEGERI.ToString(), txtYerliUretimDegeri.Text, "-1");

            // An empty unit number is replaced by the first list entry, which also changes what
            // the screen shows. After this, the check below is false only if that first entry is
            // itself empty.
            if (cmbBirimNumarasi.Text=="") cmbBirimNumarasi.SelectedIndex = 0;
            

            if (cmbBirimNumarasi.Text != "")
            {
                // The combo text is stored, not its index, so the saved unit number is whatever
                // entry the combo displays after the empty-fallback step above.
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.BIRIMFIYATBIRIMNO.ToString(), cmbBirimNumarasi.Text, "-1");
            }

            // The next four flags share the E/H encoding, and each is written on every save,
            // checked or not.
            if (chkSiparisToplamaZorunlu.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SIPARISTOPLAMA.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SIPARISTOPLAMA.ToString(), "H", "-1");
            }

            // The counting quantity flag uses its own key, separate from the order-picking and
            // waybill quantity flags that follow.
            if (chkSayimdaDepoMiktariniSoylesin.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SAYIMMIKTAR.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SAYIMMIKTAR.ToString(), "H", "-1");
            }

            if (chkAdresYerDegistirmeMiktarSoylensin.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.YERDEGISTIRMEMIKTAR.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.YERDEGISTIRMEMIKTAR.ToString(), "H", "-1");
            }

            if (chkSiparisToplamaDepoMiktarSoylensin.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SIPARISTOPLAMAMIKTAR.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SIPARISTOPLAMAMIKTAR.ToString(), "H", "-1");
            }

            if (chkIrsaliyelerdeDepoMiktariniSoylesin.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.IRSALIYEMIKTAR.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.IRSALIYEMIKTAR.ToString(), "H", "-1");
            }

            // A non-empty box stores "E" with the typed text as the store code. An empty one
            // stores "H" with "" as the store code, not "-1". The three blocks below do the same.
            if (txtAdresYerDegistirmeUniqueEtiketOkutmaZorunluDepo.Text != "")
            {
                // With "3" typed, the call is (name, "E", "3"). With nothing typed, it is (name,
                // "H", ""), so the store argument sent for the off case is empty.
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.ADRESYERDEGISTIRMEUNIQUEETIKETOKUTMAZORUNLU.ToString(), "E", txtAdresYerDegistirmeUniqueEtiketOkutmaZorunluDepo.Text);
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.ADRESYERDEGISTIRMEUNIQUEETIKETOKUTMAZORUNLU.ToString(), "H", txtAdresYerDegistirmeUniqueEtiketOkutmaZorunluDepo.Text);
            }

            if (txtDepoSevkUniqueEtiketOkutmaZorunluDepo.Text != "")
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU.ToString(), "E", txtDepoSevkUniqueEtiketOkutmaZorunluDepo.Text);
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU.ToString(), "H", txtDepoSevkUniqueEtiketOkutmaZorunluDepo.Text);
            }

            if (txtSevkiyatUniqueEtiketOkutmaZorunluDepo.Text != "")
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SEVKIYATUNIQUEETIKETOKUTMAZORUNLU.ToString(), "E", txtSevkiyatUniqueEtiketOkutmaZorunluDepo.Text);
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SEVKIYATUNIQUEETIKETOKUTMAZORUNLU.ToString(), "H", txtSevkiyatUniqueEtiketOkutmaZorunluDepo.Text);
            }

            if (txtSiparisToplamaUniqueEtiketOkutmaZorunluDepo.Text != "")
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU.ToString(), "E", txtSiparisToplamaUniqueEtiketOkutmaZorunluDepo.Text);
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU.ToString(), "H", txtSiparisToplamaUniqueEtiketOkutmaZorunluDepo.Text);
            }

            // From here, a long run of settings is written with no guard, so each empty control
            // stores "" for its key. None of these values is trimmed or checked for format.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.IHRACATKAYITLIBELGENO.ToString(), txtIrcacKayitliBelgeNo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.IHRACKAYITLISTOKKISITKOLON.ToString(), cmbIhracKayitliStokKisit.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.IHRACKAYITLISTOKKISITDEGER.ToString(), txtIhracKayitliStokKisitDeger.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.IHRACKAYITLICARIKOD.ToString(), txtIrcacKayitliCariKod.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.IHRACATIRSALIYESICARIKOD.ToString(), txtIhracatCariKod.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.YURTICICARIKOD.ToString(), txtYurtIciCariKod.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.VARSAYILANNAKLIYEDEPO.ToString(), txtVarsayilanNakliyeDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.VARSAYILANNAKILYEHEDEFDEPO.ToString(), txtVarsayilanNakliyeHedefDepo.Text, "-1");
            // The four price settings take the combo's display text as the value, not a selected
            // index, so any text typed into the combo is saved as it stands.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.DEPOFIYAT.ToString(), cmbDepoFiyat.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.DEPOTRANSFERFIYAT.ToString(), cmbDepoTransferFiyat.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SATISIRSALIYESIFIYAT.ToString(), cmbSatisIrsaliyesiFiyat.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.ALISIRSALIYESIFIYAT.ToString(), cmbAlisIrsaliyesiFiyat.Text, "-1");
            // These are the stock level notice settings: a recipient list, a store list, an extra
            // criterion and a minutes value, all saved as raw text. The minutes value is not
            // parsed here, so a non-numeric entry is stored as typed.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.EPOSTASTOKSEVIYESI.ToString(), txtStokSeviyesiEPostalari.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.EPOSTASTOKEVIYESIDEPOLAR.ToString(), txtStokSeviyesiDepolari.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.EPOSTASTOKSEVIYESIEKKRITER.ToString(), txtStokSeviyesiEkKriter.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.EPOSTASTOKSEVIYESIDAKIKA.ToString(), txtStokSeviyesiBildirimDakika.Text, "-1");
            // The expiry notice settings pair a recipient list with a minutes value and are saved
            // the same raw way as the stock level ones.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.EPOSTASKTSEVIYESI.ToString(), txtSKTSeviyesiEPostalari.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.EPOSTASKTSEVIYESIDAKIKA.ToString(), txtSKTSeviyesiBildirimDakika.Text, "-1");
            // There is one series key per sales channel text box. Each is saved as typed, and an
            // empty box stores an empty series for that channel.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.HBSERI.ToString(), txtHepsiBurada.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.N11SERI.ToString(), txtN11.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.TRENDYOLSERI.ToString(), txtTrendYol.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.AMAZONSERI.ToString(), txtAmazon.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.KENDIMAGAZAMIZSERI.ToString(), txtKendiMagazamiz.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.GITTIGIDIYORSERI.ToString(), txtGittiGidiyor.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.CICEKSEPETISERI.ToString(), txtCicekSepeti.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.PTTAVMSERI.ToString(), txtPTTAvm.Text, "-1");
            // The return period is saved as text with no number check, so any entry, including "",
            // reaches the store.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.IADESURESI.ToString(), txtIadeSuresi.Text, "-1");

            // Branch working uses the EVET/HAYIR pair rather than E/H, so code reading
            // SUBELICALISMA must compare against those words.
            if (chkSubeliCalisma.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SUBELICALISMA.ToString(), "EVET", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SUBELICALISMA.ToString(), "HAYIR", "-1");
            }

            // The serial-by-terminal flag also uses EVET/HAYIR and is written on every save.
            if (chkSeriElTerminaliOlsun.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SERINOELTERMINALINEGORE.ToString(), "EVET", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SERINOELTERMINALINEGORE.ToString(), "HAYIR", "-1");
            }

            // The four production accounting codes are stored as typed, and empty text clears
            // them.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.URETIMMUHASEBEKODU710.ToString(), txtUretimMuhKod710.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.URETIMMUHASEBEKODU711.ToString(), txtUretimMuhKod711.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.URETIMMUHASEBEKODU721.ToString(), txtUretimMuhKod721.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.URETIMMUHASEBEKODU731.ToString(), txtUretimMuhKod731.Text, "-1");

            // The default address flags for entry and for exit are two separate keys, each written
            // as E or H on every save.
            if (chkVarsayilanAdresDepoNoOlsun.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.VARSAYILANADRESDEPONOOLSUN.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.VARSAYILANADRESDEPONOOLSUN.ToString(), "H","-1");
            }

            if (chkVarsayilanAdresDepoNoOlsunCikis.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.VARSAYILANADRESDEPONOOLSUNCIKIS.ToString(), "E","-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.VARSAYILANADRESDEPONOOLSUNCIKIS.ToString(), "H", "-1");
            }
            // The zone suggestion flag and the zone placement flag are independent. Both are
            // written, so checking one does not change the other.
            if (chkBolgeOnerilsin.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.BOLGEONERILSIN.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.BOLGEONERILSIN.ToString(), "H", "-1");
            }
            if (chkBolgeyeYerlestirmeZorunlu.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.BOLGEYERLESTIRMEZORUNLU.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.BOLGEYERLESTIRMEZORUNLU.ToString(), "H", "-1");
            }

            // The tolerances are stored as raw text, with no number or range check here.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.MALKABULTOLERANS.ToString(), txtMalKabulFazlasiTolerans.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.MALSEVKIYATTOLERANS.ToString(), txtSevkiyatFazlasiTolerans.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.MALDEPOLARARASISEVKTOLERANS.ToString(), txtDepolaraAarasiSevkToleransYuzdesi.Text, "-1");
            // The default series for outgoing waybills is saved as typed under store "-1". It is
            // not tied to a store, unlike the DAT series just below.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.CIKISIRSALIYESIVARSAYILANSERI.ToString(), txtCikisIrsaliyesiVarsayilanSeri.Text, "-1");
            // The DAT series is bound to the store picked in cmbDATDepo, with the series text as
            // the value. Nothing is written when that combo yields an empty code.
            string[] arrDATSeri = cmbDATDepo.Text.Split(';');
            string DATSeri = arrDATSeri[0];
            if (DATSeri != "")
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.DATSERI.ToString(), txtDATSeri.Text, DATSeri);
            }
            // The special rate field for orders is saved as typed, even when empty.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SIPARISOZELKUR.ToString(), txtSipOzelKurAlani.Text, "-1");

            // Allowing a different customer in order picking is stored as E or H on every save.
            if (chkSiparisToplamaFarkliMusteriIzin.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SIPARISTOPLAMAFARKLIMUSTERIIZIN.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SIPARISTOPLAMAFARKLIMUSTERIIZIN.ToString(), "H", "-1");
            }


            // Unlike the other store combos, here the store code is the value and the store
            // argument stays "-1". Choosing "-1" writes an empty value, which clears the
            // restriction instead of leaving the old one in place.
            string[] arrNakliyeKisitli = cmbNakliyeDepoKisit.Text.Split(';');
            string depoKodu = arrNakliyeKisitli[0];

            // For combo text "7;X" the call is parametreKaydet(GELENNAKLIYEDEPOKISIT name, "7",
            // "-1"), with the store code as the value.
            if (depoKodu != "-1")
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.GELENNAKLIYEDEPOKISIT.ToString(), depoKodu, "-1");
            }
            else
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.GELENNAKLIYEDEPOKISIT.ToString(), "", "-1");

            // Slots E1 to E15 each have a source store, a target store, a template and a printer
            // key. The four lists must stay aligned by number, so a slot added or removed has to
            // be changed in all four.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E1KAYNAKDEPO.ToString(), txtE1KDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E2KAYNAKDEPO.ToString(), txtE2KDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E3KAYNAKDEPO.ToString(), txtE3KDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E4KAYNAKDEPO.ToString(), txtE4KDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E5KAYNAKDEPO.ToString(), txtE5KDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E6KAYNAKDEPO.ToString(), txtE6KDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E7KAYNAKDEPO.ToString(), txtE7KDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E8KAYNAKDEPO.ToString(), txtE8KDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E9KAYNAKDEPO.ToString(), txtE9KDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E10KAYNAKDEPO.ToString(), txtE10KDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E11KAYNAKDEPO.ToString(), txtE11KDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E12KAYNAKDEPO.ToString(), txtE12KDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E13KAYNAKDEPO.ToString(), txtE13KDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E14KAYNAKDEPO.ToString(), txtE14KDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E15KAYNAKDEPO.ToString(), txtE15KDepo.Text, "-1");

            // These are the target stores for slots E1 to E15, matched to the source stores above
            // by slot number, and each is saved as typed.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E1HEDEFDEPO.ToString(), txtE1HDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E2HEDEFDEPO.ToString(), txtE2HDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E3HEDEFDEPO.ToString(), txtE3HDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E4HEDEFDEPO.ToString(), txtE4HDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E5HEDEFDEPO.ToString(), txtE5HDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E6HEDEFDEPO.ToString(), txtE6HDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E7HEDEFDEPO.ToString(), txtE7HDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E8HEDEFDEPO.ToString(), txtE8HDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E9HEDEFDEPO.ToString(), txtE9HDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E10HEDEFDEPO.ToString(), txtE10HDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E11HEDEFDEPO.ToString(), txtE11HDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E12HEDEFDEPO.ToString(), txtE12HDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E13HEDEFDEPO.ToString(), txtE13HDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E14HEDEFDEPO.ToString(), txtE14HDepo.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E15HEDEFDEPO.ToString(), txtE15HDepo.Text, "-1");

            // Template names are stored without the XtraReports ".repx" extension, e.g.
            // "Irsaliye.repx" becomes "Irsaliye". Replace removes every occurrence, not just a
            // trailing one.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E1SABLON.ToString(), txtE1Sablon.Text.Replace(".repx",""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E2SABLON.ToString(), txtE2Sablon.Text.Replace(".repx",""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E3SABLON.ToString(), txtE3Sablon.Text.Replace(".repx",""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E4SABLON.ToString(), txtE4Sablon.Text.Replace(".repx",""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E5SABLON.ToString(), txtE5Sablon.Text.Replace(".repx",""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E6SABLON.ToString(), txtE6Sablon.Text.Replace(".repx",""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E7SABLON.ToString(), txtE7Sablon.Text.Replace(".repx",""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E8SABLON.ToString(), txtE8Sablon.Text.Replace(".repx",""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E9SABLON.ToString(), txtE9Sablon.Text.Replace(".repx",""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E10SABLON.ToString(), txtE10Sablon.Text.Replace(".repx",""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E11SABLON.ToString(), txtE11Sablon.Text.Replace(".repx",""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E12SABLON.ToString(), txtE12Sablon.Text.Replace(".repx",""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E13SABLON.ToString(), txtE13Sablon.Text.Replace(".repx",""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E14SABLON.ToString(), txtE14Sablon.Text.Replace(".repx",""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E15SABLON.ToString(), txtE15Sablon.Text.Replace(".repx",""), "-1");

            // Printer names go through the same replace, and a name without ".repx" passes
            // unchanged.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E1YAZICI.ToString(), cmbE1Yazici.Text.Replace(".repx", ""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E2YAZICI.ToString(), cmbE2Yazici.Text.Replace(".repx", ""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E3YAZICI.ToString(), cmbE3Yazici.Text.Replace(".repx", ""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E4YAZICI.ToString(), cmbE4Yazici.Text.Replace(".repx", ""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E5YAZICI.ToString(), cmbE5Yazici.Text.Replace(".repx", ""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E6YAZICI.ToString(), cmbE6Yazici.Text.Replace(".repx", ""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E7YAZICI.ToString(), cmbE7Yazici.Text.Replace(".repx", ""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E8YAZICI.ToString(), cmbE8Yazici.Text.Replace(".repx", ""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E9YAZICI.ToString(), cmbE9Yazici.Text.Replace(".repx", ""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E10YAZICI.ToString(), cmbE10Yazici.Text.Replace(".repx", ""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E11YAZICI.ToString(), cmbE11Yazici.Text.Replace(".repx", ""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E12YAZICI.ToString(), cmbE12Yazici.Text.Replace(".repx", ""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E13YAZICI.ToString(), cmbE13Yazici.Text.Replace(".repx", ""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E14YAZICI.ToString(), cmbE14Yazici.Text.Replace(".repx", ""), "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.E15YAZICI.ToString(), cmbE15Yazici.Text.Replace(".repx", ""), "-1");


            // This is the same "E"/"H" pair as the if/else blocks, written as a conditional
            // expression.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.UEMIKTARKAPALIADRESYERDEGISTIRME.ToString(), chkUEMiktarKapaliAdresYerDegistirme.Checked ? "E" : "H", "-1");

            // This store code is passed on with no "-1" or empty check, so whatever precedes the
            // first ';' is saved as the store, including "-1" or "".
            string[] depoKapali = cmbDepoSevkUEKapaliGelsin.Text.Split(';');
            string depoKapaliKodu = depoKapali[0];

            // Only this one of the closed-quantity flags is bound to a store; the others use "-1".
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.UEMIKTARKAPALIDEPOLARARASISEVK.ToString(), chkUEMiktarKapaliDepolarArasiSevk.Checked ? "E" : "H", depoKapaliKodu);
            // The remaining five closed-quantity flags follow, each written as E or H on every
            // save, whether checked or not.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.UEMIKTARKAPALIIRSALIYE.ToString(), chkUEMiktarKapaliIrsaliye.Checked ? "E" : "H", "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.UEMIKTARKAPALISIPARISTOPLAMA.ToString(), chkUEMiktarKapaliSiparisToplama.Checked ? "E" : "H", "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.UEMIKTARKAPALISAYIM.ToString(), chkUEMiktarKapaliSayim.Checked ? "E" : "H", "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.UEMIKTARKAPALISTOKVIRMAN.ToString(), chkUEMiktarKapaliStokVirman.Checked ? "E" : "H", "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.UEMIKTARKAPALINAKLIYE.ToString(), chkUEMiktarKapaliNakliye.Checked ? "E" : "H", "-1");

            // The tolerance message flag uses the same conditional E/H form and has no store
            // binding.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SIPARISSEVKTOLERANSMESAJCIKSINMI.ToString(), chkToleransUyarisiCiksinmi.Checked ? "E" : "H", "-1");

            // The automatic lot setting is skipped when empty, so this method gives no way to
            // clear it.
            if (txtOtomatikPartiLotParametresi.Text != "")
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.OTOMATIKPARTILOTPARAMETRESI.ToString(), txtOtomatikPartiLotParametresi.Text, "-1");
            }

             // When the supplier lot option is off, the table and column are written as "", so no
             // earlier names remain stored.
             if(chkGiristeTedarikciBarkoduGirilsin.Checked)
            {
                // With the option on, the table comes from the combo text and the column from the
                // text box. Both are saved as typed, even if empty.
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.TEDARIKCIPARTILOTGIRILSIN.ToString(), "E", "-1");
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.TEDARIKCIPARTILOTTABLOSU.ToString(), cmbTedarikciPartiLotTablosu.Text, "-1");
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.TEDARIKCIPARTILOTKOLONU.ToString(), txtTedarikciPartiLotKolonAdi.Text, "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.TEDARIKCIPARTILOTGIRILSIN.ToString(), "H", "-1");
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.TEDARIKCIPARTILOTTABLOSU.ToString(), "", "-1");
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.TEDARIKCIPARTILOTKOLONU.ToString(), "", "-1");
            }

            // The customer lot column is saved unconditionally and does not depend on the supplier
            // lot option above.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.MUSTERILOTKOLONU.ToString(), txtMusteriLotuKolonAdi.Text, "-1");

            // These accounting keys are literal strings, not SistemParametreleriTanimlari members.
            // The box numbers and key suffixes are offset by one: txtMuhKod1 goes to cari_muh_kod,
            // txtMuhKod2 to cari_muh_kod1 and txtMuhKod3 to cari_muh_kod2.
            SistemIslemleri.parametreKaydet("cari_muh_kod", txtMuhKod1.Text, "-1");
            SistemIslemleri.parametreKaydet("cari_muh_kod1", txtMuhKod2.Text, "-1");
            SistemIslemleri.parametreKaydet("cari_muh_kod2", txtMuhKod3.Text, "-1");
            // The guarantee and deposit accounting codes also use literal keys. Each is saved as
            // typed, so an empty box stores "".
            SistemIslemleri.parametreKaydet("cari_TeminatMekAlacakMuhKodu", txtTeminalAlacakMuhKodu.Text, "-1");
            SistemIslemleri.parametreKaydet("cari_TeminatMekBorcMuhKodu", txtTeminatBorcMuhKodu.Text, "-1");
            SistemIslemleri.parametreKaydet("cari_VerilenDepozitoTeminatMuhKodu", txtVerilenDepozitoMuhKodu.Text, "-1");
            SistemIslemleri.parametreKaydet("cari_AlinanDepozitoTeminatMuhKodu", txtAlinanDepozitoMuhKodu.Text, "-1");

            // The deleted-document notice address uses a literal key and is saved as typed, with
            // no format check.
            SistemIslemleri.parametreKaydet("SilinenEvrakBildirimEPostaAdresi", txtSilinenEvrakBildirimEPostaAdresi.Text, "-1");

            // The card-as-cash flag uses EVET/HAYIR, while the flags after it go back to E/H.
            if (chkKKNakitGibiCalissin.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.KKNAKITGIBICALISSIN.ToString(), "EVET", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.KKNAKITGIBICALISSIN.ToString(), "HAYIR", "-1");
            }

            // The automatic serial label flag is written as E or H on every save.
            if (chkOtomatikSeriEtiketTanima.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.OTOMATIKSERITANIMA.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.OTOMATIKSERITANIMA.ToString(), "H", "-1");
            }

            // The two load order flags, one for goods receipt and one for shipment, are separate
            // keys, and each is always written.
            if (chkMalKabulYuklemeEmrinden.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.MALKABULYUKLEMEEMRINDEN.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.MALKABULYUKLEMEEMRINDEN.ToString(), "H", "-1");
            }

            if (chkSevkiyatYuklemeEmrinden.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SEVKIYATYUKLEMEEMRINDEN.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SEVKIYATYUKLEMEEMRINDEN.ToString(), "H", "-1");
            }

            // An empty guarantee store becomes "1", and the box is updated so the screen shows
            // what gets stored.
            if (txtGarantiDepoNo.Text == "")
                txtGarantiDepoNo.Text = "1";

            // This runs after the empty-to-"1" step, so this method never sends GARANTIDEPONO as
            // an empty string.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.GARANTIDEPONO.ToString(), txtGarantiDepoNo.Text, "-1");
            // The three store extra-criteria fields are saved as raw text, and an empty box clears
            // the criterion.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.MAGAZADATEKKRITER.ToString(), txtMagazalarArasiDATStokEkKriter.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SICAKSATISEKKRITER.ToString(), txtMagazaSicakSatisMalKabulEkKriter.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SIPARISKABULEKKRITER.ToString(), txtMagazaSiparistenMalKabulekKriteri.Text, "-1");

            // The approval flags for order shipment and order receipt are separate keys, each
            // written as E or H.
            if (chkSiparisSevkOnayli.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SIPARISSEVKONAYLI.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SIPARISSEVKONAYLI.ToString(), "H", "-1");
            }

            if (chkSiparisKabulOnayli.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SIPARISKABULONAYLI.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.SIPARISKABULONAYLI.ToString(), "H", "-1");
            }

            // The day count and expense code are stored as raw text, and an empty box clears them.
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), txtEvrakTarihiGunSayisi.Text, "-1");
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.FIRECIKISIGIDERKODU.ToString(), txtFireCikisiGiderKodu.Text, "-1");

            // The FIFO address shipment flag uses E/H.
            if (chkFifoStokSevkZorunlu.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.FIFOSTOKADRESSEVKZORUNLU.ToString(), "E", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.FIFOSTOKADRESSEVKZORUNLU.ToString(), "H", "-1");
            }

            // The barcode scan rule uses EVET/HAYIR, unlike the FIFO flag just above, which uses
            // E/H.
            if (chkBarkodOkutmaZorunluAndroid.Checked)
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.ANDROIDBARKODOKUTMAZORUNLU.ToString(), "EVET", "-1");
            }
            else
            {
                SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.ANDROIDBARKODOKUTMAZORUNLU.ToString(), "HAYIR", "-1");
            }

            // This is the last value written, saved as typed with store "-1".
            SistemIslemleri.parametreKaydet(SistemParametreleriTanimlari.STOKMIKTARKRITER.ToString(), txtStokMiktarEkKriter.Text, "-1");

            // This is called once, after every parametreKaydet call above has returned. An
            // exception from any of those calls skips this call and the resets below.
            Parametreler();

            // These four are cleared only after the reload has run.
            ID = "";
            PARAMETREADI = "";
            DEGER = "";
            DEPOKODU = "";

        }



        #endregion




    }
}
