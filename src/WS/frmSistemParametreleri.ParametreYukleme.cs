/*
 * Fills the system parameters form with stored settings. The handler first points the ws proxy at
 * frmServerGiris.webServiceUrl and calls Depolar, NakliyeDepolar and Yazicilar. It then reads each
 * setting through SistemIslemleri.parametreDegerOku and copies the result into a matching text
 * box, combo box or check box. Text settings are copied exactly as returned. On/off settings
 * become Checked by comparing the returned string with a fixed marker: "E" for most keys, "EVET"
 * for some, and "1" for the scale barcode key. Most keys are SistemParametreleriTanimlari members
 * turned into strings, a few are literal key names, and Parametreler runs last, after every
 * control has its value.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
namespace WS
{
    public partial class frmSistemParametreleri : Form
    {
        /// <summary>
        /// Has the signature of a form event handler and runs every step in order on the calling
        /// thread. If any read throws, the remaining assignments are skipped, and the later
        /// controls keep whatever they held before. No value is validated or parsed here: numbers,
        /// codes and criteria all arrive as strings.
        /// </summary>
        void frmSistemParametreleri_Load(object sender, EventArgs e)
        {
            // The proxy address is set before anything else. Any call made through ws later in
            // this handler, including inside the helpers below if they use it, then goes to the
            // address chosen on the server login form.
            ws.Url = frmServerGiris.webServiceUrl;

            // Assigning SelectedIndex 0 needs the combo to already hold at least one item,
            // otherwise the assignment throws. This gives the combo a defined selection at once,
            // and its Text is replaced further down by the stored BOLGEILISKITABLOSU value.
            cmbBolgeIlıskiTablosu.SelectedIndex = 0;
            // These three calls run before any parameter is read. Whatever lists or state they set
            // up therefore exists by the time the depot fields and the per-slot printer combos
            // receive their stored text.
            this.Depolar();
            NakliyeDepolar();
            Yazicilar();
            //Paremetre Yükleniyor
            txtIISKlasyorYolu.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.IISKLASORYOLU.ToString(), "-1");
            // The warning appears only when the returned value is exactly the empty string. A
            // returned "-1", whitespace or any other text is accepted silently. MessageBox.Show is
            // modal, so loading pauses until the user closes the box and then carries on with the
            // same value.
            if (txtIISKlasyorYolu.Text == "")
            {
                MessageBox.Show("IIS Dosya Yolunu tanımlayınız..........\nSunucuda WinRAR kurulu olmalıdır.");
            }
      
            // Same check for the web API folder. If both values are empty, the two warnings appear
            // one after the other, each blocking the load until it is dismissed.
            txtIISKlasyorYoluAPI.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.IISKLASORYOLU_API.ToString(), "-1");
            if (txtIISKlasyorYoluAPI.Text == "")
            {
                MessageBox.Show("IIS WEB API Dosya Yolunu tanımlayınız..........\nSunucuda WinRAR kurulu olmalıdır.");
            }
            // Stock level and SKT notification settings go into text boxes as raw strings. A
            // non-numeric minute value, for example, is shown as is, and nothing here rejects it.
            this.txtStokSeviyesiEPostalari.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.EPOSTASTOKSEVIYESI.ToString(), "-1");
            this.txtSKTSeviyesiEPostalari.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.EPOSTASKTSEVIYESI.ToString(), "-1");
            this.txtStokSeviyesiDepolari.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.EPOSTASTOKEVIYESIDEPOLAR.ToString(), "-1");
            this.txtStokSeviyesiEkKriter.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.EPOSTASTOKSEVIYESIEKKRITER.ToString(), "-1");
            this.txtStokSeviyesiBildirimDakika.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.EPOSTASTOKSEVIYESIDAKIKA.ToString(), "-1");
            this.txtSKTSeviyesiBildirimDakika.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.EPOSTASKTSEVIYESIDAKIKA.ToString(), "-1");
            this.txtPartiLotKontrol.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.PARTILOTKARTIOKKOLONU.ToString(), "-1");
            this.txtTeraziBarkodu.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.TERAZIBARKODU.ToString(), "-1");

            // These two values are kept in locals and only turned into check box states further
            // down, after the SKT day count and the PLNEGATIFGOSTERME flag have been read.
            string tTerazibarkoduVarmi = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.TERAZIBARKODUVARMI.ToString(), "-1");
            string tEtiketPartiLot = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.ETIKETPARTILOT.ToString(), "-1");
            // The same SKT day count key is read again further down into this same box, so the box
            // ends up showing the value from that later read.
            this.txtSKTUyariGunSayisi.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SKTUYARIGUNSAYISI.ToString(), "-1");

            // This key is a literal string, not a SistemParametreleriTanimlari member. It does not
            // follow renames of the enum, and the compiler cannot catch a misspelling of it.
            string tStokAramalarindaOlmayanPartiLotGosterme = SistemIslemleri.parametreDegerOku("PLNEGATIFGOSTERME", "-1");
            // Only the exact, case-sensitive text "EVET" checks the box. "evet", "E", "-1" or an
            // empty string all leave it unchecked.
            if (tStokAramalarindaOlmayanPartiLotGosterme == "EVET")
                chkStokAramalarindaOlmayanPartiLotGosterme.Checked = true;
            else
                chkStokAramalarindaOlmayanPartiLotGosterme.Checked = false;
            // The scale barcode flag uses "1" as its on value, unlike the "E" and "EVET" markers
            // of the other flags. A stored "E" here would leave the box unchecked, so whatever
            // saves this setting must write "1".
            if (tTerazibarkoduVarmi == "1")
            {
                this.chkTerazibarkoduUygulamasiVarmi.Checked = true;
            }
            else
            {
                this.chkTerazibarkoduUygulamasiVarmi.Checked = false;
            }
            // The ETIKETPARTILOT flag checks its box only on the exact text "EVET".
            if (tEtiketPartiLot == "EVET")
            {
                this.chkEtiketPartilotKontroluOLmasin.Checked = true;
            }
            else
            {
                this.chkEtiketPartilotKontroluOLmasin.Checked = false;
            }
            this.txtUreticiKodu.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.URETICIKODU.ToString(), "-1");

            // From here on, most flags follow one pattern. A result equal to "E" checks the box,
            // and every other value, including "EVET", "-1" or an empty string, unchecks it. Every
            // box thus gets an explicit state instead of keeping its designer default. Assigning
            // Checked can also fire the control's change event, so handlers wired to these boxes
            // may run during load.
            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.BuyukEtiket.ToString(), "-1") == "E")
            {
                this.chkBuyukEtiket.Checked = true;
            }
            else
            {
                this.chkBuyukEtiket.Checked = false;
            }

            // Label type flags, one read per key, each checked only on "E" and independent of the
            // others.
            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.DagiticiEtiket.ToString(), "-1") == "E")
                this.chkDagiticiEtiket.Checked = true;
            else
                this.chkDagiticiEtiket.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.KucukEtiket.ToString(), "-1") == "E")
                this.chkKucukEtiket.Checked = true;
            else
                this.chkKucukEtiket.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.UrunEtiketiPartiLotlu.ToString(), "-1") == "E")
                this.chkUrunEtiketiPartiLotlu.Checked = true;
            else
                this.chkUrunEtiketiPartiLotlu.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.RafEtiketi.ToString(), "-1") == "E")
                this.chkRafEtiketi.Checked = true;
            else
                this.chkRafEtiketi.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.RafEtiketiDik.ToString(), "-1") == "E")
                this.chkRafEtiketiDik.Checked = true;
            else
                this.chkRafEtiketiDik.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.Etiket4lu.ToString(), "-1") == "E")
                this.chkEtiket4lu.Checked = true;
            else
                this.chkEtiket4lu.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.Etiket5li.ToString(), "-1") == "E")
                this.chkEtiket5li.Checked = true;
            else
                this.chkEtiket5li.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SevkiyatEtiketi.ToString(), "-1") == "E")
                this.chkSevkiyatEtiketi.Checked = true;
            else
                this.chkSevkiyatEtiketi.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.MakParUrunEtiketi.ToString(), "-1") == "E")
                this.chkMakparUrunEtiketi.Checked = true;
            else
                this.chkMakparUrunEtiketi.Checked = false;

            // Order picking and quantity flags for counting, address moves, picking and waybills.
            // Each is keyed on "E" and read on its own, so one stored value never affects another
            // box.
            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SIPARISTOPLAMA.ToString(), "-1") == "E")
                this.chkSiparisToplamaZorunlu.Checked = true;
            else
                this.chkSiparisToplamaZorunlu.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SAYIMMIKTAR.ToString(), "-1") == "E")
                this.chkSayimdaDepoMiktariniSoylesin.Checked = true;
            else
                this.chkSayimdaDepoMiktariniSoylesin.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.YERDEGISTIRMEMIKTAR.ToString(), "-1") == "E")
                this.chkAdresYerDegistirmeMiktarSoylensin.Checked = true;
            else
                this.chkAdresYerDegistirmeMiktarSoylensin.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SIPARISTOPLAMAMIKTAR.ToString(), "-1") == "E")
                this.chkSiparisToplamaDepoMiktarSoylensin.Checked = true;
            else
                this.chkSiparisToplamaDepoMiktarSoylensin.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.IRSALIYEMIKTAR.ToString(), "-1") == "E")
                this.chkIrsaliyelerdeDepoMiktariniSoylesin.Checked = true;
            else
                this.chkIrsaliyelerdeDepoMiktariniSoylesin.Checked = false;

            // SUBELICALISMA and the following SERINOELTERMINALINEGORE key compare with "EVET". A
            // stored "E" leaves these two unchecked, while the same value would check the
            // neighbouring boxes.
            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SUBELICALISMA.ToString(), "-1") == "EVET")
                this.chkSubeliCalisma.Checked = true;
            else
                this.chkSubeliCalisma.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SERINOELTERMINALINEGORE.ToString(), "-1") == "EVET")
                this.chkSeriElTerminaliOlsun.Checked = true;
            else
                this.chkSeriElTerminaliOlsun.Checked = false;
            // The SANALKLAVYE flag returns to the "E" marker.
            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SANALKLAVYE.ToString(), "-1") == "E")
                this.chkSanalKlavye.Checked = true;
            else
                this.chkSanalKlavye.Checked = false;
            // StokKartiKolonlari is called at this point, after the flags above and before
            // cmbIhracKayitliStokKisit and the other column combos below receive their stored
            // text. Whatever it sets up is therefore in place when those Text values are assigned.
            StokKartiKolonlari();
            this.txtIrcacKayitliBelgeNo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.IHRACATKAYITLIBELGENO.ToString(), "-1");
            this.txtIhracKayitliStokKisitDeger.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.IHRACKAYITLISTOKKISITDEGER.ToString(), "-1");
            // The stored text is assigned to the combo directly. No check is made here that it
            // matches one of the combo's items.
            this.cmbIhracKayitliStokKisit.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.IHRACKAYITLISTOKKISITKOLON.ToString(), "-1");
            this.txtIrcacKayitliCariKod.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.IHRACKAYITLICARIKOD.ToString(), "-1");
            this.txtIhracatCariKod.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.IHRACATIRSALIYESICARIKOD.ToString(), "-1");
            this.txtYurtIciCariKod.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.YURTICICARIKOD.ToString(), "-1");
            this.txtVarsayilanNakliyeDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.VARSAYILANNAKLIYEDEPO.ToString(), "-1");
            this.txtVarsayilanNakliyeHedefDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.VARSAYILANNAKILYEHEDEFDEPO.ToString(), "-1");

            // Unit number, YERLIURETIM column and price choices are loaded into combos the same
            // way, as raw text from the store.
            this.cmbBirimNumarasi.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.BIRIMFIYATBIRIMNO.ToString(), "-1");
            this.cmbYerliUretim.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.YERLIURETIMKOLONU.ToString(), "-1");
            this.txtYerliUretimDegeri.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.YERLIURETIMDEGERI.ToString(), "-1");
            this.cmbDepoFiyat.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.DEPOFIYAT.ToString(), "-1");
            this.cmbDepoTransferFiyat.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.DEPOTRANSFERFIYAT.ToString(), "-1");
            this.cmbSatisIrsaliyesiFiyat.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SATISIRSALIYESIFIYAT.ToString(), "-1");
            this.cmbAlisIrsaliyesiFiyat.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.ALISIRSALIYESIFIYAT.ToString(), "-1");

            // Per-channel series values, one text box per key, copied without any check on format
            // or length.
            this.txtHepsiBurada.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.HBSERI.ToString(), "-1");
            this.txtN11.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.N11SERI.ToString(), "-1");
            this.txtTrendYol.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.TRENDYOLSERI.ToString(), "-1");
            this.txtAmazon.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.AMAZONSERI.ToString(), "-1");
            this.txtKendiMagazamiz.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.KENDIMAGAZAMIZSERI.ToString(), "-1");
            this.txtGittiGidiyor.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.GITTIGIDIYORSERI.ToString(), "-1");
            this.txtCicekSepeti.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.CICEKSEPETISERI.ToString(), "-1");
            this.txtPTTAvm.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.PTTAVMSERI.ToString(), "-1");
            // Return period and the URETIMMUHASEBEKODU keys. The numeric suffix of each key
            // matches the suffix of its box, so URETIMMUHASEBEKODU721 goes to txtUretimMuhKod721.
            this.txtIadeSuresi.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.IADESURESI.ToString(), "-1");
            this.txtUretimMuhKod710.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.URETIMMUHASEBEKODU710.ToString(), "-1");
            this.txtUretimMuhKod711.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.URETIMMUHASEBEKODU711.ToString(), "-1");
            this.txtUretimMuhKod721.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.URETIMMUHASEBEKODU721.ToString(), "-1");
            this.txtUretimMuhKod731.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.URETIMMUHASEBEKODU731.ToString(), "-1");
            // Second read of SKTUYARIGUNSAYISI into txtSKTUyariGunSayisi. It overwrites the text
            // set earlier with whatever the store returns at this moment.
            this.txtSKTUyariGunSayisi.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SKTUYARIGUNSAYISI.ToString(), "-1");

            // The two VARSAYILANADRESDEPONOOLSUN flags are read separately and each is checked
            // only on "E".
            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.VARSAYILANADRESDEPONOOLSUN.ToString(), "-1") == "E")
                this.chkVarsayilanAdresDepoNoOlsun.Checked = true;
            else
                this.chkVarsayilanAdresDepoNoOlsun.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.VARSAYILANADRESDEPONOOLSUNCIKIS.ToString(), "-1") == "E")
                this.chkVarsayilanAdresDepoNoOlsunCikis.Checked = true;
            else
                this.chkVarsayilanAdresDepoNoOlsunCikis.Checked = false;

            // Tolerance values stay as text. Nothing here checks that they are numbers or that a
            // percentage lies in any range.
            this.txtMalKabulFazlasiTolerans.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.MALKABULTOLERANS.ToString(), "-1");
            this.txtSevkiyatFazlasiTolerans.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.MALSEVKIYATTOLERANS.ToString(), "-1");
            this.txtDepolaraAarasiSevkToleransYuzdesi.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.MALDEPOLARARASISEVKTOLERANS.ToString(), "-1");
            this.txtCikisIrsaliyesiVarsayilanSeri.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.CIKISIRSALIYESIVARSAYILANSERI.ToString(), "-1");

            this.txtSipOzelKurAlani.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SIPARISOZELKUR.ToString(), "-1");

            // Region flags use the "E" convention.
            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.BOLGEONERILSIN.ToString(), "-1") == "E")
                this.chkBolgeOnerilsin.Checked = true;
            else
                this.chkBolgeOnerilsin.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.BOLGEYERLESTIRMEZORUNLU.ToString(), "-1") == "E")
                this.chkBolgeyeYerlestirmeZorunlu.Checked = true;
            else
                this.chkBolgeyeYerlestirmeZorunlu.Checked = false;

            txtBolgeKolonu.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.BOLGEKOLONU.ToString(), "-1");
            // This replaces the index-0 selection made at the top of the handler, so the combo
            // shows the stored relation table text whenever the read returns one.
            cmbBolgeIlıskiTablosu.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.BOLGEILISKITABLOSU.ToString(), "-1");

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SIPARISTOPLAMAFARKLIMUSTERIIZIN.ToString(), "-1") == "E")
                this.chkSiparisToplamaFarkliMusteriIzin.Checked = true;
            else
                this.chkSiparisToplamaFarkliMusteriIzin.Checked = false;

            //Depolar......

            this.txtE1KDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E1KAYNAKDEPO.ToString(), "-1");
            // Fifteen numbered slots are loaded in four blocks: KAYNAKDEPO, HEDEFDEPO, SABLON and
            // YAZICI. Slot k uses the keys with prefix Ek and the boxes whose names carry the same
            // k. For slot 7, the four values go to txtE7KDepo, txtE7HDepo, txtE7Sablon and
            // cmbE7Yazici. Adding a slot means adding a key and a control in each of the four
            // blocks.
            this.txtE2KDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E2KAYNAKDEPO.ToString(), "-1");
            this.txtE3KDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E3KAYNAKDEPO.ToString(), "-1");
            this.txtE4KDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E4KAYNAKDEPO.ToString(), "-1");
            this.txtE5KDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E5KAYNAKDEPO.ToString(), "-1");
            this.txtE6KDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E6KAYNAKDEPO.ToString(), "-1");
            this.txtE7KDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E7KAYNAKDEPO.ToString(), "-1");
            this.txtE8KDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E8KAYNAKDEPO.ToString(), "-1");
            this.txtE9KDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E9KAYNAKDEPO.ToString(), "-1");
            this.txtE10KDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E10KAYNAKDEPO.ToString(), "-1");
            this.txtE11KDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E11KAYNAKDEPO.ToString(), "-1");
            this.txtE12KDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E12KAYNAKDEPO.ToString(), "-1");
            this.txtE13KDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E13KAYNAKDEPO.ToString(), "-1");
            this.txtE14KDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E14KAYNAKDEPO.ToString(), "-1");
            this.txtE15KDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E15KAYNAKDEPO.ToString(), "-1");

            // The HEDEFDEPO block uses the same slot numbering, E1 through E15.
            this.txtE1HDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E1HEDEFDEPO.ToString(), "-1");
            this.txtE2HDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E2HEDEFDEPO.ToString(), "-1");
            this.txtE3HDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E3HEDEFDEPO.ToString(), "-1");
            this.txtE4HDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E4HEDEFDEPO.ToString(), "-1");
            this.txtE5HDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E5HEDEFDEPO.ToString(), "-1");
            this.txtE6HDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E6HEDEFDEPO.ToString(), "-1");
            this.txtE7HDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E7HEDEFDEPO.ToString(), "-1");
            this.txtE8HDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E8HEDEFDEPO.ToString(), "-1");
            this.txtE9HDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E9HEDEFDEPO.ToString(), "-1");
            this.txtE10HDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E10HEDEFDEPO.ToString(), "-1");
            this.txtE11HDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E11HEDEFDEPO.ToString(), "-1");
            this.txtE12HDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E12HEDEFDEPO.ToString(), "-1");
            this.txtE13HDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E13HEDEFDEPO.ToString(), "-1");
            this.txtE14HDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E14HEDEFDEPO.ToString(), "-1");
            this.txtE15HDepo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E15HEDEFDEPO.ToString(), "-1");

            // SABLON values for the same fifteen slots, copied as text.
            this.txtE1Sablon.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E1SABLON.ToString(), "-1");
            this.txtE2Sablon.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E2SABLON.ToString(), "-1");
            this.txtE3Sablon.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E3SABLON.ToString(), "-1");
            this.txtE4Sablon.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E4SABLON.ToString(), "-1");
            this.txtE5Sablon.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E5SABLON.ToString(), "-1");
            this.txtE6Sablon.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E6SABLON.ToString(), "-1");
            this.txtE7Sablon.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E7SABLON.ToString(), "-1");
            this.txtE8Sablon.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E8SABLON.ToString(), "-1");
            this.txtE9Sablon.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E9SABLON.ToString(), "-1");
            this.txtE10Sablon.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E10SABLON.ToString(), "-1");
            this.txtE11Sablon.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E11SABLON.ToString(), "-1");
            this.txtE12Sablon.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E12SABLON.ToString(), "-1");
            this.txtE13Sablon.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E13SABLON.ToString(), "-1");
            this.txtE14Sablon.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E14SABLON.ToString(), "-1");
            this.txtE15Sablon.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E15SABLON.ToString(), "-1");

            // The printer for each slot goes into a combo as text. These assignments come after
            // Yazicilar has run, so anything it set up on these combos is already there.
            this.cmbE1Yazici.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E1YAZICI.ToString(), "-1");
            this.cmbE2Yazici.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E2YAZICI.ToString(), "-1");
            this.cmbE3Yazici.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E3YAZICI.ToString(), "-1");
            this.cmbE4Yazici.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E4YAZICI.ToString(), "-1");
            this.cmbE5Yazici.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E5YAZICI.ToString(), "-1");
            this.cmbE6Yazici.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E6YAZICI.ToString(), "-1");
            this.cmbE7Yazici.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E7YAZICI.ToString(), "-1");
            this.cmbE8Yazici.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E8YAZICI.ToString(), "-1");
            this.cmbE9Yazici.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E9YAZICI.ToString(), "-1");
            this.cmbE10Yazici.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E10YAZICI.ToString(), "-1");
            this.cmbE11Yazici.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E11YAZICI.ToString(), "-1");
            this.cmbE12Yazici.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E12YAZICI.ToString(), "-1");
            this.cmbE13Yazici.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E13YAZICI.ToString(), "-1");
            this.cmbE14Yazici.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E14YAZICI.ToString(), "-1");
            this.cmbE15Yazici.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.E15YAZICI.ToString(), "-1");

            // Six UEMIKTARKAPALI flags, one per operation, all keyed on "E". Each is read
            // independently, so a change to one stored value moves only its own box.
            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.UEMIKTARKAPALIADRESYERDEGISTIRME.ToString(), "-1") == "E")
                this.chkUEMiktarKapaliAdresYerDegistirme.Checked = true;
            else
                this.chkUEMiktarKapaliAdresYerDegistirme.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.UEMIKTARKAPALIIRSALIYE.ToString(), "-1") == "E")
                this.chkUEMiktarKapaliIrsaliye.Checked = true;
            else
                this.chkUEMiktarKapaliIrsaliye.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.UEMIKTARKAPALISIPARISTOPLAMA.ToString(), "-1") == "E")
                this.chkUEMiktarKapaliSiparisToplama.Checked = true;
            else
                this.chkUEMiktarKapaliSiparisToplama.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.UEMIKTARKAPALINAKLIYE.ToString(), "-1") == "E")
                this.chkUEMiktarKapaliNakliye.Checked = true;
            else
                this.chkUEMiktarKapaliNakliye.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.UEMIKTARKAPALISAYIM.ToString(), "-1") == "E")
                this.chkUEMiktarKapaliSayim.Checked = true;
            else
                this.chkUEMiktarKapaliSayim.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.UEMIKTARKAPALISTOKVIRMAN.ToString(), "-1") == "E")
                this.chkUEMiktarKapaliStokVirman.Checked = true;
            else
                this.chkUEMiktarKapaliStokVirman.Checked = false;

            // The tolerance message flag checks its box on "E".
            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SIPARISSEVKTOLERANSMESAJCIKSINMI.ToString(), "-1") == "E")
                this.chkToleransUyarisiCiksinmi.Checked = true;
            else
                this.chkToleransUyarisiCiksinmi.Checked = false;


            // The automatic lot parameter is copied as plain text.
            this.txtOtomatikPartiLotParametresi.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.OTOMATIKPARTILOTPARAMETRESI.ToString(), "-1");

            // The TEDARIKCIPARTILOT table and column keys are read only when this flag is "E".
            // Otherwise those two keys are never read: the combo is reset to its first item and
            // the column box is cleared, so the form shows no stored table or column while the
            // flag is off.
            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.TEDARIKCIPARTILOTGIRILSIN.ToString(), "-1") == "E")
            {
                chkGiristeTedarikciBarkoduGirilsin.Checked = true;
                cmbTedarikciPartiLotTablosu.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.TEDARIKCIPARTILOTTABLOSU.ToString(), "-1");
                txtTedarikciPartiLotKolonAdi.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.TEDARIKCIPARTILOTKOLONU.ToString(), "-1");
            }
            else
            {
                chkGiristeTedarikciBarkoduGirilsin.Checked = false;
                // As with the region combo at the top, index 0 requires the combo to hold at least
                // one item.
                cmbTedarikciPartiLotTablosu.SelectedIndex = 0;
                txtTedarikciPartiLotKolonAdi.Text = "";
            }
            this.txtMusteriLotuKolonAdi.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.MUSTERILOTKOLONU.ToString(), "-1");

            // The accounting and guarantee code keys from here are literal strings rather than
            // SistemParametreleriTanimlari members. They do not follow enum renames and must match
            // the stored key names exactly.
            txtMuhKod1.Text = SistemIslemleri.parametreDegerOku("cari_muh_kod", "-1");
            txtMuhKod2.Text = SistemIslemleri.parametreDegerOku("cari_muh_kod1", "-1");
            txtMuhKod3.Text = SistemIslemleri.parametreDegerOku("cari_muh_kod2", "-1");
            txtTeminalAlacakMuhKodu.Text = SistemIslemleri.parametreDegerOku("cari_TeminatMekAlacakMuhKodu", "-1");
            txtTeminatBorcMuhKodu.Text = SistemIslemleri.parametreDegerOku("cari_TeminatMekBorcMuhKodu", "-1");
            txtVerilenDepozitoMuhKodu.Text = SistemIslemleri.parametreDegerOku("cari_VerilenDepozitoTeminatMuhKodu", "-1");
            txtAlinanDepozitoMuhKodu.Text = SistemIslemleri.parametreDegerOku("cari_AlinanDepozitoTeminatMuhKodu", "-1");
            // The deleted-document notification address is also read through a literal key.
            this.txtSilinenEvrakBildirimEPostaAdresi.Text = SistemIslemleri.parametreDegerOku("SilinenEvrakBildirimEPostaAdresi", "-1");
            // KKNAKITGIBICALISSIN is read into a local and compared with "EVET", not "E".
            string tKKNakitGibiCalissin = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.KKNAKITGIBICALISSIN.ToString(), "-1");
            if (tKKNakitGibiCalissin == "EVET")
                chkKKNakitGibiCalissin.Checked = true;
            else
                chkKKNakitGibiCalissin.Checked = false;

            // The automatic serial label flag checks its box on "E".
            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.OTOMATIKSERITANIMA.ToString(), "-1") == "E")
            {
                this.chkOtomatikSeriEtiketTanima.Checked = true;
            }
            else
            {
                this.chkOtomatikSeriEtiketTanima.Checked = false;
            }

            // The MALKABULYUKLEMEEMRINDEN and SEVKIYATYUKLEMEEMRINDEN flags each check their box
            // only on "E".
            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.MALKABULYUKLEMEEMRINDEN.ToString(), "-1") == "E")
                this.chkMalKabulYuklemeEmrinden.Checked = true;
            else
                this.chkMalKabulYuklemeEmrinden.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SEVKIYATYUKLEMEEMRINDEN.ToString(), "-1") == "E")
                this.chkSevkiyatYuklemeEmrinden.Checked = true;
            else
                this.chkSevkiyatYuklemeEmrinden.Checked = false;


            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SEVKIYATYUKLEMEEMRINDEN.ToString(), "-1") == "E")
                this.chkSevkiyatYuklemeEmrinden.Checked = true;
            else
                this.chkSevkiyatYuklemeEmrinden.Checked = false;

            // The GARANTIDEPONO value and the store extra criteria are copied as plain text, with
            // no check against the depot lists loaded earlier.
            this.txtGarantiDepoNo.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.GARANTIDEPONO.ToString(), "-1");
            this.txtMagazalarArasiDATStokEkKriter.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.MAGAZADATEKKRITER.ToString(), "-1");
            this.txtMagazaSicakSatisMalKabulEkKriter.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SICAKSATISEKKRITER.ToString(), "-1");
            this.txtMagazaSiparistenMalKabulekKriteri.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SIPARISKABULEKKRITER.ToString(), "-1");

            // SIPARISSEVKONAYLI and SIPARISKABULONAYLI are separate keys, each checked on "E".
            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SIPARISSEVKONAYLI.ToString(), "-1") == "E")
                this.chkSiparisSevkOnayli.Checked = true;
            else
                this.chkSiparisSevkOnayli.Checked = false;

            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.SIPARISKABULONAYLI.ToString(), "-1") == "E")
                this.chkSiparisKabulOnayli.Checked = true;
            else
                this.chkSiparisKabulOnayli.Checked = false;

            // The day count and expense code stay text, with no range or format check at load
            // time.
            this.txtEvrakTarihiGunSayisi.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1");
            this.txtFireCikisiGiderKodu.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.FIRECIKISIGIDERKODU.ToString(), "-1");

            // The FIFO flag checks on "E", while the ANDROIDBARKODOKUTMAZORUNLU flag right after
            // it checks only on "EVET".
            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.FIFOSTOKADRESSEVKZORUNLU.ToString(), "-1") == "E")
                this.chkFifoStokSevkZorunlu.Checked = true;
            else
                this.chkFifoStokSevkZorunlu.Checked = false;

            // A stored "E" leaves this box unchecked, because the comparison needs the full
            // "EVET".
            if (SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.ANDROIDBARKODOKUTMAZORUNLU.ToString(), "-1") == "EVET")
                this.chkBarkodOkutmaZorunluAndroid.Checked = true;
            else
                this.chkBarkodOkutmaZorunluAndroid.Checked = false;

            // The stock quantity extra criterion is copied as plain text.
            txtStokMiktarEkKriter.Text = SistemIslemleri.parametreDegerOku(SistemParametreleriTanimlari.STOKMIKTARKRITER.ToString(), "-1");

            // Parametreler runs last, after every control above has been assigned. Anything it
            // reads from these controls therefore sees the loaded values rather than designer
            // defaults.
            Parametreler();
        }
    }
}
