/*
 * Handles the buttons of the terminal main menu. Most handlers follow the same steps: they call
 * depo.IListDepoListesiYukle with a string key, write the target form's static input fields, then
 * create that form and open it. The static fields are the only values this file passes into the
 * forms, and they are written before each form is constructed. Any field a handler does not assign
 * keeps the value of the last code that set it. Some handlers first check a right flag in
 * Terminal_KullaniciYetkileri or a license flag on frmTerminalGiris, and show a message instead of
 * opening a form. The picture-box handlers and the ana menu buttons only move tabControl1 between
 * its pages.
 */
using System;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalAnaMenu : Form
    {
        //**-----------------------SATIŞ-----------------------**//

        private void btnSiparis_Click(object sender, EventArgs e)
        {
            // The depot list is loaded with the SIPARIS key before any static is set. Every
            // document handler here starts with this same call, and only the key string changes
            // from one handler to the next.
            depo.IListDepoListesiYukle("SIPARIS");
            // Both statics are reset to 0 on every click, so a value that another caller left in
            // them does not reach this opening.
            frmTerminalSiparis.gelenTip = 0;
            frmTerminalSiparis.gelenCins = 0;
            frmTerminalSiparis frm = new frmTerminalSiparis();
            // ShowDialog blocks the menu until the order form closes. While it is open, no other
            // menu handler can rewrite these static fields.
            frm.ShowDialog();
        }
        //**-----------------------ETİKET YAZDIRMA-----------------------**//

        private void btnEtiketStandart_Click(object sender, EventArgs e)
        {
            // Either the label-print right or the supervisor right is enough, and each is an int
            // that counts as granted only when it equals 1. Any other value, 0 included, falls to
            // the message, and then no list is loaded and no form is opened.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                depo.IListDepoListesiYukle("ETIKET");
                frmTerminalEtiketStandart frm = new frmTerminalEtiketStandart();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("ETIKET_YAZDIRMA Yetkiniz Yok");
            }
        }
        //**-----------------------KONSİNYE SEVK-----------------------**/


        private void btnKonsinyeSiparisleriSevk_Click(object sender, EventArgs e)
        {
            // Consignment dispatch, controlled picking, consignment picking and the export buttons
            // all open frmTerminalKontrolluSiparisBaslangic and differ only in a few statics. For
            // example, this handler and btnKonsinyeSiparisToplama_Click set the same seven values
            // except siparisToplama, which is false here and true there.
            depo.IListDepoListesiYukle("SIPARISSEVK");
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = false;
            frmTerminalKontrolluSiparisBaslangic.sip_tip = 0;
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 1;
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 1;
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            // All seven statics are assigned on each call. The start form class is shared by
            // several buttons, so any field left unassigned would keep the previous button's
            // value.
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 1;


            frmTerminalKontrolluSiparisBaslangic frm = new frmTerminalKontrolluSiparisBaslangic();
            frm.ShowDialog();

        }

        //**-----------------------KONTROLLÜ SİPARİŞ TOPLAMA-----------------------**/
        private void btnSiparisToplama_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISSEVK");
            // siparisToplama true with sip_cins 0 sets this button apart from consignment picking
            // (true, sip_cins 1) and export picking (true, sip_cins 3, sth_cins 12).
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = true;
            frmTerminalKontrolluSiparisBaslangic.sip_tip = 0;
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 1;
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 1;


            frmTerminalKontrolluSiparisBaslangic frm = new frmTerminalKontrolluSiparisBaslangic();
            frm.ShowDialog();
        }
        //**-----------------------KONSİNYE SİPARİŞ TOPLAMA-----------------------**/

        private void btnKonsinyeSiparisToplama_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISSEVK");
            // This handler uses the same values as btnKonsinyeSiparisleriSevk_Click except
            // siparisToplama, which is true here.
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = true;
            frmTerminalKontrolluSiparisBaslangic.sip_tip = 0;
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 1;
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 1;
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 1;

            frmTerminalKontrolluSiparisBaslangic frm = new frmTerminalKontrolluSiparisBaslangic();
            frm.ShowDialog();
        }

        //**-----------------------DİNAMİK DEPO STOK BUL-----------------------**//
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            // The flag is read from frmTerminalGiris. When it is false, nothing is loaded or
            // opened and only the message is shown.
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                depo.IListDepoListesiYukle("DINAMIKDEPO");

                // The four inputs are reset to 0 or an empty string, so lot, batch or stock values
                // from an earlier opening do not carry into this one. islemYapilanDepoNo is a
                // string and goes back to "0", not to an empty string.
                DinamikDepo.frmTerminalStokNerede.gelenLotNo = 0;
                DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = "";
                DinamikDepo.frmTerminalStokNerede.gelenStokKodu = "";
                DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = "0";

                DinamikDepo.frmTerminalStokNerede frm = new DinamikDepo.frmTerminalStokNerede();
                // Show opens the form modelessly and returns at once. The menu stays usable, so
                // another click can open a second instance and rewrite these statics while the
                // first one is still open.
                frm.Show();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }
       

        //**-----------------------İHRACAT SEVK-----------------------**/

        private void btnIhracatSiparisToplama_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISSEVK");
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = true;
            frmTerminalKontrolluSiparisBaslangic.sip_tip = 0;
            // Export picking uses sip_cins 3 with sth_cins 12. That is the same pair as
            // btnIhracatIrsaliyesiSevk_Click, and the two handlers differ only in siparisToplama.
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 3;
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 1;
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 12;
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 1;


            frmTerminalKontrolluSiparisBaslangic frm = new frmTerminalKontrolluSiparisBaslangic();
            frm.ShowDialog();
        }



        //**-----------------------İHRACAT SEVKİYAT İRSALİYESİ OLUŞTURMA-----------------------**//
        private void btnIhracatIrsaliyesiSevk_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISSEVK");
            // siparisToplama is false here and true in btnIhracatSiparisToplama_Click; every other
            // static has the same value in both.
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = false;
            frmTerminalKontrolluSiparisBaslangic.sip_tip = 0;
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 3;
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 1;
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 12;
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 1;


            frmTerminalKontrolluSiparisBaslangic frm = new frmTerminalKontrolluSiparisBaslangic();
            frm.ShowDialog();
        }


        //**-----------------------DİNAMİKDEPO STOK BUL-----------------------**//
        private void btnDinamikDepoStokBulAnaEkran_Click(object sender, EventArgs e)
        {
            // The steps are the same as btnDinamikDepo_Click, with the flag tested directly
            // instead of being compared with true.
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                depo.IListDepoListesiYukle("DINAMIKDEPO");

                DinamikDepo.frmTerminalStokNerede.gelenLotNo = 0;
                DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = "";
                DinamikDepo.frmTerminalStokNerede.gelenStokKodu = "";
                DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = "0";

                DinamikDepo.frmTerminalStokNerede frm = new DinamikDepo.frmTerminalStokNerede();
                frm.Show();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        //**-----------------------Sevkiyat Etiketi Yazdır-----------------------**//
        private void btnSevkiyatEtiketiYazdir_Click(object sender, EventArgs e)
        {
            // No statics are set for the shipping label form. The handler only loads the
            // SEVKIYATETIKETI list and opens the form modelessly.
            depo.IListDepoListesiYukle("SEVKIYATETIKETI");
            frmTerminalSevkiyatEtiketi frm = new frmTerminalSevkiyatEtiketi();
            frm.Show();
        }

        private void btnYeniStok_Click(object sender, EventArgs e)
        {

            // This is the only handler here that opens a form without loading a depot list first.
            frmTerminalYeniStok frm = new frmTerminalYeniStok();
            frm.Show();
        }
        //**-----------NAKLİYE KONTROLLU-----------**/
        private void btnNakliyeKontrollu_Click(object sender, EventArgs e)
        {
            // The controlled transport start form gets no statics from this handler; only the
            // DEPOSEVK list is loaded before it opens.
            depo.IListDepoListesiYukle("DEPOSEVK");
            Nakliye.Kontrollu.frmTerminalKontrolluNakliyeBaslangic frm = new Nakliye.Kontrollu.frmTerminalKontrolluNakliyeBaslangic();
            frm.Show();
        }

        //**-----------NAKLİYE KONTROLSUZ-----------**/
        private void btnNakliyeKontrolsuz_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOSEVK");
            // gelenTip 2 goes with girisCikisTipi "GC". Wherever a handler in this file sets both,
            // type 0 goes with "G", 1 with "C" and 2 with "GC", so change them together.
            frmTerminalDepolarArasiNakliye.gelenTip = 2;
            frmTerminalDepolarArasiNakliye.gelenCins = 6;
            frmTerminalDepolarArasiNakliye.gelenNormalIade = 0;
            // The three transfer handlers use evrak type 17. btnDepolarArasiSevkEticaret_Click
            // uses 2 with the same DEPOSEVK key and otherwise the same values.
            frmTerminalDepolarArasiNakliye.gelenEvrakTip = 17;
            frmTerminalDepolarArasiNakliye.gelenDisTicaretTuru = 0;
            // evrakTipi repeats the key passed to IListDepoListesiYukle. Every handler here that
            // sets evrakTipi keeps the two strings equal.
            frmTerminalDepolarArasiNakliye.evrakTipi = "DEPOSEVK";
            frmTerminalDepolarArasiNakliye.normalIade = "NORMAL";
            frmTerminalDepolarArasiNakliye.girisCikisTipi = "GC";

            frmTerminalDepolarArasiNakliye frm = new frmTerminalDepolarArasiNakliye();
            frm.ShowDialog();

        }

        //**-----------GELEN NAKLİYE KONTROL-----------**/
        private void btnGelenNakliyeKontrol_Click(object sender, EventArgs e)
        {
            // The incoming transport check form takes no statics; only the DEPOSEVK list is loaded
            // before the modeless open.
            depo.IListDepoListesiYukle("DEPOSEVK");
            Nakliye.GelenNakliyeKontrol.frmTerminalGelenKontrolluNakliyeBaslangic frm = new Nakliye.GelenNakliyeKontrol.frmTerminalGelenKontrolluNakliyeBaslangic();
            frm.Show();

        }
        #region MARKET ETİKET
        //**-----------MARKET ETİKETİ-----------**/
        private void btnMarketEtiketi_Click(object sender, EventArgs e)
        {
            // The right check is the same as for the standard label button; only the failure
            // message is shorter.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR==1)
            {
                depo.IListDepoListesiYukle("ETIKET");
                frmTerminalMarketEtiketBasimi frm = new frmTerminalMarketEtiketBasimi();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }
        #endregion 
        #region E-TİCARET
        //**------------E-TİCARET-----------**/
        private void btnEticaretSiparisToplama_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISSEVK");
            // The e-commerce start form has its own set of statics. Its sth_cins of 1 is what
            // differs from the controlled order handlers, which use 0 or 12.
            frmTerminalEticaretSiparisBaslangic.siparisToplama = false;
            frmTerminalEticaretSiparisBaslangic.sip_tip = 0;
            frmTerminalEticaretSiparisBaslangic.sip_cins = 0;
            frmTerminalEticaretSiparisBaslangic.sth_tip = 1;
            frmTerminalEticaretSiparisBaslangic.sth_cins = 1;
            frmTerminalEticaretSiparisBaslangic.sth_normalIade = 0;
            frmTerminalEticaretSiparisBaslangic.sth_evrakTip = 1;


            frmTerminalEticaretSiparisBaslangic frm = new frmTerminalEticaretSiparisBaslangic();
            frm.ShowDialog();
        }
        //**------------E-TİCARET İADE KABUL-----------**/
        private void btnEticaretIadeKabul_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("ALISIADEIRSALIYESI");
            // For return intake, gelenNormalIade 1 goes with normalIade "IADE" and
            // gelenDisTicaretTuru is 1. btnToptanIadeKabul_Click sets the same values except
            // gelenCins, which is 1 here and 0 there.
            frmTerminalIrsaliyeETicaret.gelenTip = 0;
            frmTerminalIrsaliyeETicaret.gelenCins = 1;
            frmTerminalIrsaliyeETicaret.gelenNormalIade = 1;
            frmTerminalIrsaliyeETicaret.gelenEvrakTip = 13;
            frmTerminalIrsaliyeETicaret.gelenDisTicaretTuru = 1;
            frmTerminalIrsaliyeETicaret.evrakTipi = "ALISIADEIRSALIYESI";
            frmTerminalIrsaliyeETicaret.normalIade = "IADE";
            frmTerminalIrsaliyeETicaret.girisCikisTipi = "G";

            frmTerminalIrsaliyeETicaret frm = new frmTerminalIrsaliyeETicaret();
            frm.ShowDialog();
        }
        //**------------E-TİCARET SAYIM-----------**//
        private void btnEticaretSayim_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SAYIM");

            // The count form takes no statics, and Show leaves the menu usable while it is open.
            frmTerminalSayimETicaret frm = new frmTerminalSayimETicaret();

            frm.Show();
        }

        //**------------E-TİCARET RAF DEĞİŞTİRME-----------**//
        private void btnEticaretRafDegistirme_Click(object sender, EventArgs e)
        {
            // Shelf change needs the dynamic depot license. Because the test is negated, the
            // message comes first and the else branch does the loading and opening.
            if (!frmTerminalGiris.dinamikDepoAktif)
            {
                MessageBox.Show("Dinamik Depo Lisansınız Yok");
            }

            else
            {
                depo.IListDepoListesiYukle("YERDEGISTIRME");
                frmTerminalYerDegistirmeETicaret frm = new frmTerminalYerDegistirmeETicaret();
                frm.Show();
            }
        }
        //**------------E-Ticaret Depolar Arası Nakliye-----------**//
        private void btnEticaretDepolarArasiNakliye_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOSEVK");
            // These are the same values the non-e-commerce transfer handlers give
            // frmTerminalDepolarArasiNakliye, here written to the e-commerce form's own statics.
            frmTerminalDepolarArasiNakliyeETicaret.gelenTip = 2;
            frmTerminalDepolarArasiNakliyeETicaret.gelenCins = 6;
            frmTerminalDepolarArasiNakliyeETicaret.gelenNormalIade = 0;
            frmTerminalDepolarArasiNakliyeETicaret.gelenEvrakTip = 17;
            frmTerminalDepolarArasiNakliyeETicaret.gelenDisTicaretTuru = 0;
            frmTerminalDepolarArasiNakliyeETicaret.evrakTipi = "DEPOSEVK";
            frmTerminalDepolarArasiNakliyeETicaret.normalIade = "NORMAL";
            frmTerminalDepolarArasiNakliyeETicaret.girisCikisTipi = "GC";

            frmTerminalDepolarArasiNakliyeETicaret frm = new frmTerminalDepolarArasiNakliyeETicaret();
            frm.ShowDialog();

        }
        //**------------E-TİCARET MAL KABUL-----------**//
        private void btnEticaretMalKabul_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("ALISIRSALIYESI");
            // Goods intake shares type 0, evrak type 13 and direction "G" with the e-commerce
            // return intake. Only cins, the two iade fields, the foreign trade field and the list
            // key differ.
            frmTerminalIrsaliyeETicaret.gelenTip = 0;
            frmTerminalIrsaliyeETicaret.gelenCins = 0;
            frmTerminalIrsaliyeETicaret.gelenNormalIade = 0;
            frmTerminalIrsaliyeETicaret.gelenEvrakTip = 13;
            frmTerminalIrsaliyeETicaret.gelenDisTicaretTuru = 0;
            frmTerminalIrsaliyeETicaret.evrakTipi = "ALISIRSALIYESI";
            frmTerminalIrsaliyeETicaret.normalIade = "NORMAL";
            frmTerminalIrsaliyeETicaret.girisCikisTipi = "G";

            frmTerminalIrsaliyeETicaret frm = new frmTerminalIrsaliyeETicaret();
            frm.ShowDialog();
        }

        //**-----------E-Ticaret-GELEN NAKLİYE KONTROL-----------**/
        private void btnETicaretGelenNakliyeKontrol_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOSEVK");
            // Like the non-e-commerce incoming check, this form gets no statics; only the DEPOSEVK
            // list is loaded.
            Nakliye.GelenNakliyeKontrol.frmTerminalDepolarArasiNakliyeETicaretKontrol frm = new Nakliye.GelenNakliyeKontrol.frmTerminalDepolarArasiNakliyeETicaretKontrol();
            frm.Show();
        }

        //**----------------E-TİCARET STOK NEREDEDE-----------------**//
        private void btnStokNeredeETicaret_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                depo.IListDepoListesiYukle("DINAMIKDEPO");

                // The e-commerce stock finder resets a barcode where the other finder resets lot
                // and batch. islemYapilanDepoNo again goes back to "0".
                DinamikDepo.frmTerminalStokNeredeETicaret.gelenBarkod = "";
                DinamikDepo.frmTerminalStokNeredeETicaret.gelenStokKodu = "";
                DinamikDepo.frmTerminalStokNeredeETicaret.islemYapilanDepoNo = "0";
                DinamikDepo.frmTerminalStokNeredeETicaret frm = new DinamikDepo.frmTerminalStokNeredeETicaret();
                frm.Show();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        //**-----------------------Sevkiyat Etiketi Yazdır-----------------------**//
        private void btnSevkiyatEtiketiYazdirETicaret_Click(object sender, EventArgs e)
        {
            // This does the same as btnSevkiyatEtiketiYazdir_Click: the same list key and the same
            // shipping label form.
            depo.IListDepoListesiYukle("SEVKIYATETIKETI");
            frmTerminalSevkiyatEtiketi frm = new frmTerminalSevkiyatEtiketi();
            frm.Show();
        }


        #endregion 
        private void pictureBox34_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox42_Click(object sender, EventArgs e)
        {
            // Closes the menu form itself, not any of the forms opened from it.
            this.Close();
        }

        //*DEPOLAR ARASI NAKLİYE**//
        private void btnDepolarArasiNakliye_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOSEVK");
            // The values are the same as btnNakliyeKontrolsuz_Click, one for one, so both buttons
            // open this form in the same state.
            frmTerminalDepolarArasiNakliye.gelenTip = 2;
            frmTerminalDepolarArasiNakliye.gelenCins = 6;
            frmTerminalDepolarArasiNakliye.gelenNormalIade = 0;
            frmTerminalDepolarArasiNakliye.gelenEvrakTip = 17;
            frmTerminalDepolarArasiNakliye.gelenDisTicaretTuru = 0;
            frmTerminalDepolarArasiNakliye.evrakTipi = "DEPOSEVK";
            frmTerminalDepolarArasiNakliye.normalIade = "NORMAL";
            frmTerminalDepolarArasiNakliye.girisCikisTipi = "GC";

            frmTerminalDepolarArasiNakliye frm = new frmTerminalDepolarArasiNakliye();
            frm.ShowDialog();
        }

        private void btnEticaretIadeCikisi_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SATISIADEIRSALIYESI");
            // Return dispatch uses type 1 with direction "C" and evrak type 1, where the intake
            // handlers use 0, "G" and 13. btnPerakendeIadeCikis_Click differs from this only in
            // gelenCins.
            frmTerminalIrsaliyeETicaret.gelenTip = 1;
            frmTerminalIrsaliyeETicaret.gelenCins = 0;
            frmTerminalIrsaliyeETicaret.gelenNormalIade = 1;
            frmTerminalIrsaliyeETicaret.gelenEvrakTip = 1;
            frmTerminalIrsaliyeETicaret.gelenDisTicaretTuru = 1;
            frmTerminalIrsaliyeETicaret.evrakTipi = "SATISIADEIRSALIYESI";
            frmTerminalIrsaliyeETicaret.normalIade = "IADE";
            frmTerminalIrsaliyeETicaret.girisCikisTipi = "C";

            frmTerminalIrsaliyeETicaret frm = new frmTerminalIrsaliyeETicaret();
            frm.ShowDialog();
        }

        private void btnDepolarArasiSevkEticaret_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOSEVK");
            // The values match the transfer handlers except gelenEvrakTip, which is 2 here instead
            // of 17, and the form class that is opened.
            frmTerminalDepolarArasiSevkETicaret.gelenTip = 2;
            frmTerminalDepolarArasiSevkETicaret.gelenCins = 6;
            frmTerminalDepolarArasiSevkETicaret.gelenNormalIade = 0;
            frmTerminalDepolarArasiSevkETicaret.gelenEvrakTip = 2;
            frmTerminalDepolarArasiSevkETicaret.gelenDisTicaretTuru = 0;
            frmTerminalDepolarArasiSevkETicaret.evrakTipi = "DEPOSEVK";
            frmTerminalDepolarArasiSevkETicaret.normalIade = "NORMAL";
            frmTerminalDepolarArasiSevkETicaret.girisCikisTipi = "GC";

            frmTerminalDepolarArasiSevkETicaret frm = new frmTerminalDepolarArasiSevkETicaret();
            frm.ShowDialog();
        }

        private void btnPerakendeIadeCikis_Click(object sender, EventArgs e)
        {

            depo.IListDepoListesiYukle("SATISIADEIRSALIYESI");
            // This differs from btnEticaretIadeCikisi_Click only in gelenCins, which is 1 here.
            frmTerminalIrsaliyeETicaret.gelenTip = 1;
            frmTerminalIrsaliyeETicaret.gelenCins = 1;
            frmTerminalIrsaliyeETicaret.gelenNormalIade = 1;
            frmTerminalIrsaliyeETicaret.gelenEvrakTip = 1;
            frmTerminalIrsaliyeETicaret.gelenDisTicaretTuru = 1;
            frmTerminalIrsaliyeETicaret.evrakTipi = "SATISIADEIRSALIYESI";
            frmTerminalIrsaliyeETicaret.normalIade = "IADE";
            frmTerminalIrsaliyeETicaret.girisCikisTipi = "C";

            frmTerminalIrsaliyeETicaret frm = new frmTerminalIrsaliyeETicaret();
            frm.ShowDialog();

        }

        private void btnToptanIadeKabul_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("ALISIADEIRSALIYESI");
            // This matches btnEticaretIadeKabul_Click except gelenCins 0. It also matches
            // btnEticaretMalKabul_Click except for the iade fields, the foreign trade field and
            // the list key.
            frmTerminalIrsaliyeETicaret.gelenTip = 0;
            frmTerminalIrsaliyeETicaret.gelenCins = 0;
            frmTerminalIrsaliyeETicaret.gelenNormalIade = 1;
            frmTerminalIrsaliyeETicaret.gelenEvrakTip = 13;
            frmTerminalIrsaliyeETicaret.gelenDisTicaretTuru = 1;
            frmTerminalIrsaliyeETicaret.evrakTipi = "ALISIADEIRSALIYESI";
            frmTerminalIrsaliyeETicaret.normalIade = "IADE";
            frmTerminalIrsaliyeETicaret.girisCikisTipi = "G";

            frmTerminalIrsaliyeETicaret frm = new frmTerminalIrsaliyeETicaret();
            frm.ShowDialog();

        }

        #region E-TİCARET BARKODLU
        //**------------E-TİCARET BARKODLU SİPARİŞ TOPLAMA-----------**//
        private void btnEticaretSiparisToplamaBarkodlu_Click(object sender, EventArgs e)
        {

            depo.IListDepoListesiYukle("SIPARISSEVK");
            // The barcoded start form in the Eticaret namespace gets the same seven values as
            // btnEticaretSiparisToplama_Click, through its own statics.
            Eticaret.frmTerminalEticaretSiparisBaslangicBarkodlu.siparisToplama = false;
            Eticaret.frmTerminalEticaretSiparisBaslangicBarkodlu.sip_tip = 0;
            Eticaret.frmTerminalEticaretSiparisBaslangicBarkodlu.sip_cins = 0;
            Eticaret.frmTerminalEticaretSiparisBaslangicBarkodlu.sth_tip = 1;
            Eticaret.frmTerminalEticaretSiparisBaslangicBarkodlu.sth_cins = 1;
            Eticaret.frmTerminalEticaretSiparisBaslangicBarkodlu.sth_normalIade = 0;
            Eticaret.frmTerminalEticaretSiparisBaslangicBarkodlu.sth_evrakTip = 1;


            Eticaret.frmTerminalEticaretSiparisBaslangicBarkodlu frm = new Eticaret.frmTerminalEticaretSiparisBaslangicBarkodlu();
            frm.ShowDialog();


        }
        #endregion 

        private void btnDepoGirisFisi_Click(object sender, EventArgs e)
        {

            depo.IListDepoListesiYukle("DEPOGIRIS");
            // Warehouse entry uses type 0, cins 11, evrak type 12 and "G". The exit handler below
            // keeps cins 11 and uses type 1, evrak type 0 and "C". baslikYazisi is not assigned
            // here, so it keeps whatever an earlier handler, such as the sarf ones, stored in it.
            frmTerminalDepoGirisCikis.gelenTip = 0;
            frmTerminalDepoGirisCikis.gelenCins = 11;
            frmTerminalDepoGirisCikis.gelenNormalIade = 0;
            frmTerminalDepoGirisCikis.gelenEvrakTip = 12;
            frmTerminalDepoGirisCikis.gelenDisTicaretTuru = 0;
            frmTerminalDepoGirisCikis.evrakTipi = "DEPOGIRIS";
            frmTerminalDepoGirisCikis.normalIade = "NORMAL";
            frmTerminalDepoGirisCikis.girisCikisTipi = "G";

            frmTerminalDepoGirisCikis frm = new frmTerminalDepoGirisCikis();
            frm.ShowDialog();
        }

        private void btnDepoCikisFisi_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOCIKIS");
            // This is the exit counterpart of btnDepoGirisFisi_Click, and it also leaves
            // baslikYazisi as it is.
            frmTerminalDepoGirisCikis.gelenTip = 1;
            frmTerminalDepoGirisCikis.gelenCins = 11;
            frmTerminalDepoGirisCikis.gelenNormalIade = 0;
            frmTerminalDepoGirisCikis.gelenEvrakTip = 0;
            frmTerminalDepoGirisCikis.gelenDisTicaretTuru = 0;
            frmTerminalDepoGirisCikis.evrakTipi = "DEPOCIKIS";
            frmTerminalDepoGirisCikis.normalIade = "NORMAL";
            frmTerminalDepoGirisCikis.girisCikisTipi = "C";

            frmTerminalDepoGirisCikis frm = new frmTerminalDepoGirisCikis();
            frm.ShowDialog();

        }

        private void btnUniqueEtiketBasimIslemleri_Click(object sender, EventArgs e)
        {
            // Same right check and same message as btnEtiketStandart_Click.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                depo.IListDepoListesiYukle("ETIKET");
                frmTerminalUniqueEtiketBasim frm = new frmTerminalUniqueEtiketBasim();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("ETIKET_YAZDIRMA Yetkiniz Yok");
            }
        }
        #region ÜRETİM MODÜLÜ BİLGİLERİ
        private void btnFire_Click(object sender, EventArgs e)
        {
            // The production buttons test uretimAktif on frmTerminalGiris;
            // btnUretimeSarfVerme_Click tests dinamikDepoAktif instead.
            if (frmTerminalGiris.uretimAktif == false)
            {
                MessageBox.Show("Bu Modüle Ait Lisans bulunamadı. Satıcınızla görüşünüz.");
            }
            else
            {
                depo.IListDepoListesiYukle("URETIM");
                // URETIMTIPI is set to "FIRE" along with the usual statics. Like them, it stays
                // set for any later opening of frmTerminalUretim until something overwrites it.
                frmTerminalUretim.URETIMTIPI = "FIRE";
                frmTerminalUretim.gelenTip = 0;
                frmTerminalUretim.gelenCins = 7;
                frmTerminalUretim.gelenNormalIade = 0;
                frmTerminalUretim.gelenEvrakTip = 7;
                frmTerminalUretim.gelenDisTicaretTuru = 0;
                frmTerminalUretim.evrakTipi = "URETIM";
                frmTerminalUretim.normalIade = "NORMAL";
                frmTerminalUretim.girisCikisTipi = "G";

                frmTerminalUretim frm = new frmTerminalUretim();
                // Show returns at once, so this production form runs modelessly, while the sarf
                // forms below open with ShowDialog.
                frm.Show();
            }
        }

        private void btnUretimeSarfVerme_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif == false)
            {
                MessageBox.Show("Dinamik Depo Lisansınız Yok");
            }
            else
            {
                depo.IListDepoListesiYukle("YERDEGISTIRME");
                // Only the direction is set for this form, and it is "C" here.
                frmTerminalYerDegistirmeUretim.girisCikisTipi = "C";
                frmTerminalYerDegistirmeUretim frm = new frmTerminalYerDegistirmeUretim();
                frm.Show();
            }
        }
        private void btnSarfCikisiDepoFisi_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.uretimAktif == false)
            {
                MessageBox.Show("Bu Modüle Ait Lisans bulunamadı. Satıcınızla görüşünüz.");
            }
            else
            {
                depo.IListDepoListesiYukle("SARFCIKIS");
                depo.IListDepoListesiYukle("SARFCIKIS");
                // Both sarf buttons set baslikYazisi, so the shared frmTerminalDepoGirisCikis form
                // gets a caption for each of them.
                frmTerminalDepoGirisCikis.baslikYazisi = "SARF ÇIKIŞI";
                frmTerminalDepoGirisCikis.gelenTip = 1;
                // Sarf uses cins 5 with the depot form, where the plain entry and exit handlers
                // use 11.
                frmTerminalDepoGirisCikis.gelenCins = 5;
                frmTerminalDepoGirisCikis.gelenNormalIade = 0;
                frmTerminalDepoGirisCikis.gelenEvrakTip = 0;
                frmTerminalDepoGirisCikis.gelenDisTicaretTuru = 0;
                frmTerminalDepoGirisCikis.evrakTipi = "SARFCIKIS";
                frmTerminalDepoGirisCikis.normalIade = "NORMAL";
                frmTerminalDepoGirisCikis.girisCikisTipi = "C";

                frmTerminalDepoGirisCikis frm = new frmTerminalDepoGirisCikis();
                frm.ShowDialog();
            }
        }
        private void btnSarfCikisiIadeFisi_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.uretimAktif == false)
            {
                MessageBox.Show("Bu Modüle Ait Lisans bulunamadı. Satıcınızla görüşünüz.");
            }
            else
            {
                depo.IListDepoListesiYukle("SARFGIRIS");
                frmTerminalDepoGirisCikis.baslikYazisi = "SARF ÇIKIŞI İADE";
                // The return fiche uses the entry values, type 0, evrak type 12 and "G", with
                // gelenNormalIade 1 and the SARFGIRIS key.
                frmTerminalDepoGirisCikis.gelenTip = 0;
                frmTerminalDepoGirisCikis.gelenCins = 5;
                frmTerminalDepoGirisCikis.gelenNormalIade = 1;
                frmTerminalDepoGirisCikis.gelenEvrakTip = 12;
                frmTerminalDepoGirisCikis.gelenDisTicaretTuru = 0;
                frmTerminalDepoGirisCikis.evrakTipi = "SARFGIRIS";
                frmTerminalDepoGirisCikis.normalIade = "NORMAL";
                frmTerminalDepoGirisCikis.girisCikisTipi = "G";
                frmTerminalDepoGirisCikis frm = new frmTerminalDepoGirisCikis();
                frm.ShowDialog();
            }
        }
        #endregion 
        private void btnStokVirman_Click(object sender, EventArgs e)
        {

            depo.IListDepoListesiYukle("STOKVIRMAN");
            // Stock virman sends type 1, cins 3, evrak type 6 and direction "C" to its own form,
            // keyed by STOKVIRMAN.
            frmTerminalStokVirman.baslikYazisi = "STOK VİRMAN";
            frmTerminalStokVirman.gelenTip = 1;
            frmTerminalStokVirman.gelenCins = 3;
            frmTerminalStokVirman.gelenNormalIade = 0;
            frmTerminalStokVirman.gelenEvrakTip = 6;
            frmTerminalStokVirman.gelenDisTicaretTuru = 0;
            frmTerminalStokVirman.evrakTipi = "STOKVIRMAN";
            frmTerminalStokVirman.normalIade = "NORMAL";
            frmTerminalStokVirman.girisCikisTipi = "C";

            frmTerminalStokVirman frm = new frmTerminalStokVirman();
            frm.ShowDialog();
        }

        private void pictureBoxEticaret_Click(object sender, EventArgs e)
        {
            // On a normal click the flag is false, so tab page 1 is selected. The flag is then set
            // true and cleared again before the handler returns, so it is false after every call.
            // If other code had left it true, this click would skip the tab change and only clear
            // the flag.
            if (pictureBoxBasildimi == false)
            {
                tabControl1.SelectedIndex = 1;
                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        private void pictureBoxStok_Click(object sender, EventArgs e)
        {
            // Same guard as pictureBoxEticaret_Click; this one selects tab page 2.
            if (pictureBoxBasildimi == false)
            {
                tabControl1.SelectedIndex = 2;
                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        private void pictureBoxDepo_Click(object sender, EventArgs e)
        {
            // Same guard, selecting tab page 3.
            if (pictureBoxBasildimi == false)
            {
                tabControl1.SelectedIndex = 3;
                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        private void pictureBoxGiris_Click(object sender, EventArgs e)
        {
            // Same guard, selecting tab page 4.
            if (pictureBoxBasildimi == false)
            {
                tabControl1.SelectedIndex = 4;
                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        private void pictureBoxCikis_Click(object sender, EventArgs e)
        {
            // Same guard, selecting tab page 5.
            if (pictureBoxBasildimi == false)
            {
                tabControl1.SelectedIndex = 5;
                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        private void pictureBoxSiparis_Click(object sender, EventArgs e)
        {
            // Same guard, selecting tab page 6.
            if (pictureBoxBasildimi == false)
            {
                tabControl1.SelectedIndex = 6;
                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        private void pictureBoxUretim_Click(object sender, EventArgs e)
        {
            // Same guard, selecting tab page 7, the highest index any handler here selects.
            if (pictureBoxBasildimi == false)
            {
                tabControl1.SelectedIndex = 7;
                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        private void btnAnaMenu_Click(object sender, EventArgs e)
        {
            // The four ana menu buttons all go back to tab page 0 and never touch
            // pictureBoxBasildimi.
            tabControl1.SelectedIndex = 0;
        }

        private void btnAnaMenu2_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 0;
        }

        private void btnAnaMenu3_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 0;
        }

        private void btnAnaMenu4_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 0;
        }



        private void btnKontrolluMalGirisiIthalat_Click(object sender, EventArgs e)
        {
            // Import intake reuses the controlled order start form with the SIPARISKABUL key and
            // siparisToplama false. It sets sip_tip 1, sth_tip 0 and sth_evrakTip 13, where the
            // sales handlers set 0, 1 and 1. Its cins pair of 3 and 12 matches the export
            // handlers.
            depo.IListDepoListesiYukle("SIPARISKABUL");
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = false;
            frmTerminalKontrolluSiparisBaslangic.sip_tip = 1;
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 3;
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 12;
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 13;

            frmTerminalKontrolluSiparisBaslangic frm = new frmTerminalKontrolluSiparisBaslangic();
            frm.ShowDialog();        
        }
    }
}
