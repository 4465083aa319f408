/*
 * Runs the handheld terminal's main menu. On load it tests the web service connection and the
 * terminal license, closing the form if either fails, then enables each menu button from the
 * logged-in user's permission flags and shows whether new messages are waiting. Each button
 * handler calls the shared depot helper with a screen key, writes the target screen's settings
 * into that form class's static members, and then opens the screen. The web service client set up
 * on load is reused by the session timer, which compares the value returned for the user's open
 * session with this device's ID. Version checking and updater launching first test internet
 * access, and the updater path exits the application after starting the external program.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using System.IO;
using WS.WSOtomasyon;
using System.Data.SqlServerCe;
using WS.KendimYazdigim_Sinif;

namespace WS
{
    public partial class frmTerminalAnaMenu : Form
    {
        

        /// <summary>
        /// Single web service client for the form. Its Url is set from the login screen's value at
        /// the start of frmAnaMenu_Load, so the connection, license, message and session calls all
        /// go to that address.
        /// </summary>
        WebService ws = new WebService();
        /// <summary>
        /// Shared depot helper. Every screen-opening handler calls it with its own key string right
        /// before it creates the screen.
        /// </summary>
        Terminal_Depolar depo = new Terminal_Depolar();
        /// <summary>
        /// Read by btnSürümGuncelle_Click. With "Release" the license check and version check run;
        /// only the exact text "Debug" skips them.
        /// </summary>
        string uygulamaModu = "Release";
        bool pictureBoxBasildimi = false;

        
        /// <summary>
        /// Wires the resize helper to this form's own Load and Resize events after
        /// InitializeComponent, so the controls already exist when the helper is built around the
        /// form.
        /// </summary>
        public frmTerminalAnaMenu()
        {
            
            InitializeComponent();

            // The helper is built around this form. _Load asks it to record the starting size, and
            // _Resize asks it to rescale, so the recorded size is the baseline for later resizes.
            _form_resize = new clsResize(this);
            this.Load += new System.EventHandler(this._Load);
            this.Resize += new System.EventHandler(this._Resize);            
        }

        private void _Load(object sender, EventArgs e)
        {
            _form_resize._get_initial_size();
        }

        private void _Resize(object sender, EventArgs e)
        {
            _form_resize._resize();
        }        

        /// <summary>
        /// Runs the startup steps in order: connection test, terminal license test,
        /// permission-driven button states, then the new-message indicator. A failure in either of
        /// the first two shows a message, closes the form and returns, so none of the button setup
        /// or the message query runs.
        /// </summary>
        private void frmAnaMenu_Load(object sender, EventArgs e)
        {
           
            // Assigned before the first call so every web service call made by this form uses the
            // address chosen at login.
            ws.Url = frmTerminalGiris.WebServisUrl;

            if (!ws.BaglantiTesti())
            {
                MessageBox.Show("Sistemle Bağlantı Kurulamıyor. Bağlantınızı Kontrol ediniz.");
                this.Close();
                return;
            }
            else
            {
                // Reached only after the connection test succeeded. The license is looked up by
                // the terminal number held on the login form.
                if (!ws.TerminalLisansiVarmi(frmTerminalGiris.terminalNo))
                {
                    MessageBox.Show("Terminale ait Lisans bulunmamaktadır.!" + "\n" + "Giriş Yapamazsınız.");
                    this.Close();
                    return;
                }
            }
            



      
            // Each block below enables a group of controls when the user's own flag equals 1 or
            // SUPERVISOR equals 1, and disables the group otherwise. Any other value, 0 included,
            // counts as not granted. The blocks run in order, so when two blocks set the same
            // control, the later one decides its final state.
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1  ||  Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnStokKartiIslemleri.Enabled = true;
            }
            else
            {
                btnStokKartiIslemleri.Enabled = false;
            }
            // Uses the same two flags as the block above, so the new stock button always ends in
            // the same state as the stock card button.
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnYeniStok.Enabled = true;
            }
            else
            {
                btnYeniStok.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.SAYIM == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1 )
            {
                
                btnDepoSayimIslemleri.Enabled = true;
            }
            else
            {
                btnDepoSayimIslemleri.Enabled = false;
            }
            // One label permission governs five label buttons. The unique-label button's state set
            // here is overwritten by the UNIQUEETIKET check further down. Example: ETIKET_YAZDIRMA
            // 1 and UNIQUEETIKET 0 without supervisor leaves four buttons enabled and the
            // unique-label button disabled.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimIslemleri.Enabled = true;
                btnEtiketStandart.Enabled = true;
                btnMarketEtiketi.Enabled = true;
                btnBluetoothYazici.Enabled = true;
                btnUniqueEtiketBasimIslemleri.Enabled = true;
            }
            else
            {
                btnEtiketBasimIslemleri.Enabled = false;
                btnEtiketStandart.Enabled = false;
                btnMarketEtiketi.Enabled = false;
                btnBluetoothYazici.Enabled = false;
                btnUniqueEtiketBasimIslemleri.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.PROFORMA_SIPARIS == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnProformaSiparişler.Enabled = true;
            }
            else
            {
                btnProformaSiparişler.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.REYON_SIPARIS == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnReyonSiparisleri.Enabled = true;
            }
            else
            {
                btnReyonSiparisleri.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.DEPOLAR_ARASI_SIPARIS == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnDepolarArasiSiparis.Enabled = true;
            }
            else
            {
                btnDepolarArasiSiparis.Enabled = false;
            }
            // One permission covers both the direct sale goods receipt button and the order
            // button.
            if (Terminal_KullaniciYetkileri.SICAK_SATIS_MAL_KABUL == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnSicakSatisMalKabul.Enabled = true;
                btnSiparis.Enabled = true;
            }
            else
            {
                btnSicakSatisMalKabul.Enabled = false;
                btnSiparis.Enabled = false;
            }
            // The purchase waybill and purchase return waybill buttons share the MAL_KABUL flag.
            if (Terminal_KullaniciYetkileri.MAL_KABUL == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnAlisIrsaliyesi.Enabled = true;
                btnAlisIadeIrsaliyesi.Enabled = true;
            }
            else
            {
                btnAlisIrsaliyesi.Enabled = false;
                btnAlisIadeIrsaliyesi.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.PLANLI_MAL_KABUL == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnKontrolluMalGirisi.Enabled = true;
                btnKontrolluMalGirisiIthalat.Enabled = true;
            }
            else
            {
                btnKontrolluMalGirisi.Enabled = false;
                btnKontrolluMalGirisiIthalat.Enabled = false;
            }

            // Either of two flags, or supervisor, enables both sales waybill buttons. For example,
            // SEVKIYAT 0 with TOPTAN_SATIS_IADE_CIKIS 1 still enables them.
            if (Terminal_KullaniciYetkileri.SEVKIYAT == 1 || Terminal_KullaniciYetkileri.TOPTAN_SATIS_IADE_CIKIS == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnSatisIrsaliyesi.Enabled = true;
                btnSatisIadeIrsaliyesi.Enabled = true;
            }
            else
            {
                btnSatisIrsaliyesi.Enabled = false;
                btnSatisIadeIrsaliyesi.Enabled = false;
            }
            // Planned shipment enables the order collection and dispatch buttons. The e-commerce
            // collection button assigned here is always set again by the
            // ETICARET_SIPARIS_HAZIRLAMA block below, so only that later value remains.
            if (Terminal_KullaniciYetkileri.PLANLI_SEVKIYAT == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnSiparisSevk.Enabled = true;
                btnSiparisToplama.Enabled = true;
                btnKonsinyeSiparisleriSevk.Enabled = true;
                btnKonsinyeSiparisToplama.Enabled = true;
                btnSiparisToplama.Enabled = true;
                btnKonsinyeSiparisToplama.Enabled = true;
                btnIhracatSiparisToplama.Enabled = true;
                btnIhracatIrsaliyesiSevk.Enabled = true;
                btnEticaretSiparisToplama.Enabled = true;
            }
            else
            {
                btnSiparisSevk.Enabled = false;
                btnSiparisToplama.Enabled = false;
                btnKonsinyeSiparisleriSevk.Enabled = false;
                btnKonsinyeSiparisToplama.Enabled = false;
                btnSiparisToplama.Enabled = false;
                btnKonsinyeSiparisToplama.Enabled = false;
                btnIhracatSiparisToplama.Enabled = false;
                btnIhracatIrsaliyesiSevk.Enabled = false;
                btnEticaretSiparisToplama.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.DEPO_CIKIS_FISI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnDepoCikis.Enabled = true;
                btnDepoCikisFisi.Enabled = true;
            }
            else
            {
                btnDepoCikis.Enabled = false;
                btnDepoCikisFisi.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.DEPO_GIRIS_FISI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnDepoGiris.Enabled = true;
                btnDepoGirisFisi.Enabled = true;
            }
            else
            {
                btnDepoGiris.Enabled = false;
                btnDepoGirisFisi.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.DEPOLAR_ARASI_SEVKIYAT == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnDepolarArasiSevk.Enabled = true;
                btnDepolarArasiSevkEticaret.Enabled = true;
            }
            else
            {
                btnDepolarArasiSevk.Enabled = false;
                btnDepolarArasiSevkEticaret.Enabled = false;
            }
            // Reuses PLANLI_SEVKIYAT for the controlled inter-depot shipment button, so it follows
            // the same permission as the planned order dispatch buttons.
            if (Terminal_KullaniciYetkileri.PLANLI_SEVKIYAT == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnDepolarArasiKontrolluDepoSevk.Enabled = true;
            }
            else
            {
                btnDepolarArasiKontrolluDepoSevk.Enabled = false;
            }
            // The address relocation button is gated by the inter-depot shipment flag, like
            // btnDepolarArasiSevk. Its click handler additionally requires the dynamic depot flag
            // from login.
            if (Terminal_KullaniciYetkileri.DEPOLAR_ARASI_SEVKIYAT == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnAdresYerdegistirme.Enabled = true;
            }
            else
            {
                btnAdresYerdegistirme.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.DEPOLAR_ARASI_NAKLIYE_KONTROLLU == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnNakliyeKontrollu.Enabled = true;
            }
            else
            {
                btnNakliyeKontrollu.Enabled = false;
            }


            if (Terminal_KullaniciYetkileri.DEPOLAR_ARASI_NAKLIYE_KONTROLSUZ == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnNakliyeKontrolsuz.Enabled = true;
            }
            else
            {
                btnNakliyeKontrolsuz.Enabled = false;
            }


            if (Terminal_KullaniciYetkileri.DEPOLAR_ARASI_NAKLIYE_KABUL == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnGelenNakliyeKontrol.Enabled = true;
            }
            else
            {
                btnGelenNakliyeKontrol.Enabled = false;
            }





            // Gives btnEticaretSiparisToplama its final state, whatever the PLANLI_SEVKIYAT block
            // set. Example: PLANLI_SEVKIYAT 1, ETICARET_SIPARIS_HAZIRLAMA 0 and no supervisor ends
            // with the button disabled.
            if (Terminal_KullaniciYetkileri.ETICARET_SIPARIS_HAZIRLAMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEticaretSiparisToplama.Enabled = true;
            }
            else
            {
                btnEticaretSiparisToplama.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_DEPO_SAYIM == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEticaretSayim.Enabled = true;
            }
            else
            {
                btnEticaretSayim.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_YERDEGISTIRME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEticaretRafDegistirme.Enabled = true;
            }
            else
            {
                btnEticaretRafDegistirme.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_IADE_KABUL_PERAKENDE == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEticaretIadeKabul.Enabled = true;
            }
            else
            {
                btnEticaretIadeKabul.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_IADE_KABUL_TOPTAN == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnToptanIadeKabul.Enabled = true;
            }
            else
            {
                btnToptanIadeKabul.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_IADE_CIKIS_PERAKENDE == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnPerakendeIadeCikis.Enabled = true;
            }
            else
            {
                btnPerakendeIadeCikis.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_IADE_CIKIS_TOPTAN == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEticaretIadeCikisi.Enabled = true;
            }
            else
            {
                btnEticaretIadeCikisi.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_DEPOSEVK == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEticaretDepolarArasiNakliye.Enabled = true;
            }
            else
            {
                btnEticaretDepolarArasiNakliye.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_HIZLISAYIM == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {

            }
            else
            {

            }
            if (Terminal_KullaniciYetkileri.ETICARET_GELENNAKLIYE == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnETicaretGelenNakliyeKontrol.Enabled = true;
            }
            else
            {
                btnETicaretGelenNakliyeKontrol.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.ETICARET_MALKABUL == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEticaretMalKabul.Enabled = true;
            }
            else
            {
                btnEticaretMalKabul.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.STOKVIRMAN == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnStokVirman.Enabled = true;
            }
            else
            {
                btnStokVirman.Enabled = false;
            }
            // Overrides the state the label block gave btnUniqueEtiketBasimIslemleri, so this flag
            // or supervisor alone decides it.
            if (Terminal_KullaniciYetkileri.UNIQUEETIKET == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnUniqueEtiketBasimIslemleri.Enabled = true;
            }
            else
            {
                btnUniqueEtiketBasimIslemleri.Enabled = false;
            }
            // The same permission enables txtEximKodu together with its button, so the field can
            // only be filled when the button is usable.
            if (Terminal_KullaniciYetkileri.MILLILESTIRME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnMillilestirme.Enabled = true;
                txtEximKodu.Enabled = true;
            }
            else
            {
                btnMillilestirme.Enabled = false;
                txtEximKodu.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.FASON_GIRIS_FISI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnFasondanGirisFisi.Enabled = true;
            }
            else
            {
                btnFasondanGirisFisi.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.FASON_CIKIS_FISI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnFasonaCikisFisi.Enabled = true;
            }
            else
            {
                btnFasonaCikisFisi.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.PARTILOT_KISITLAMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnPartilotKisitlama.Enabled = true;
            }
            else
            {
                btnPartilotKisitlama.Enabled = false;
            }
            // These last three checks, for the two invoice buttons and the collection button, test
            // only their own flag and not SUPERVISOR. A supervisor with TOPTAN_SATIS_FATURASI 0
            // therefore gets this button disabled.
            if (Terminal_KullaniciYetkileri.TOPTAN_SATIS_FATURASI == 1)
            {
                btnToptanSatisFaturasi.Enabled = true;
            }
            else
            {
                btnToptanSatisFaturasi.Enabled = false;
            }
            if (Terminal_KullaniciYetkileri.PERAKENDE_SATIS_FATURASI == 1)
            {
                btnPerakendeSatisFaturasi.Enabled = true;
            }
            else
            {
                btnPerakendeSatisFaturasi.Enabled = false;
            }

            if (Terminal_KullaniciYetkileri.TAHSILAT == 1)
            {
                btnTahsilat.Enabled = true;
            }
            else
            {
                btnTahsilat.Enabled = false;
            }

            // Asks the web service for the new-message count of the logged-in user, and exactly
            // one of the two pictures is left visible. Example: a count of 3 shows the new-message
            // picture; 0 or a negative value shows the no-message picture.
            int mesajSayisi = 0;
            mesajSayisi = ws.YeniMesajVarmi(frmTerminalGiris.kullaniciAdi);
            if (mesajSayisi > 0)
            {
                pictureYeniMesajVar.Visible = true;
                pictureYeniMesajYok.Visible = false;
            }
            else
            {
                pictureYeniMesajYok.Visible = true;
                pictureYeniMesajVar.Visible = false;
            }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the depot list under the stock view key, then opens the stock screen with Show,
        /// which returns at once and leaves the menu usable while the screen is open.
        /// </summary>
        private void btnStokKartiIslemleri_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("STOKGOR");
            frmTerminalStokGor frm = new frmTerminalStokGor();
            frm.Show();
        }

        /// <summary>
        /// Loads the list under the count key first, then opens the depot count screen modelessly.
        /// </summary>
        private void btnDepoSayimIslemleri_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SAYIM");
            frmTerminalDepoSayim frm = new frmTerminalDepoSayim();
            frm.Show();
        }

        /// <summary>
        /// Opens the settings screen modelessly; no permission check is made here.
        /// </summary>
        private void pictureBoxAyarlar_Click(object sender, EventArgs e)
        {
            frmTerminalIni frm = new frmTerminalIni();
            frm.Show();
        }

        
        /// <summary>
        /// Checks the permission again at click time, even though frmAnaMenu_Load already disables
        /// this button without it. ShowDialog blocks the menu until the label screen closes.
        /// </summary>
        private void btnEtiketBasimIslemleri_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                depo.IListDepoListesiYukle("ETIKET");
                frmTerminalEtiketBasim frm = new frmTerminalEtiketBasim();
                frm.ShowDialog();
            }
            else
                MessageBox.Show("ETIKET_YAZDIRMA Yetkiniz Yok");

        }

        /// <summary>
        /// The screen's static gelenTip and gelenCins are written before the instance is created,
        /// so the values are already in place when it is built. The shelf order handler uses the
        /// same pair, 1 and 2.
        /// </summary>
        private void btnProformaSiparişler_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("PROFORMA");
            frmTerminalProforma.gelenTip = 1;
            frmTerminalProforma.gelenCins = 2;

            frmTerminalProforma frm1 = new frmTerminalProforma();
            frm1.Show();
        }

        /// <summary>
        /// Both message pictures open the same messaging dialog, so messages are reachable
        /// whichever indicator is visible.
        /// </summary>
        private void pictureYeniMesajYok_Click(object sender, EventArgs e)
        {
            frmTerminalMesajlasma frm = new frmTerminalMesajlasma();
            frm.ShowDialog();
        }

        private void pictureYeniMesajVar_Click(object sender, EventArgs e)
        {
            frmTerminalMesajlasma frm = new frmTerminalMesajlasma();
            frm.ShowDialog();
        }

        private void btnReyonSiparisleri_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("REYON");

            frmTerminalReyon.gelenTip = 1;
            frmTerminalReyon.gelenCins = 2;

            frmTerminalReyon frm1 = new frmTerminalReyon();
            frm1.ShowDialog();
        }

        private void btnDepolarArasiSiparis_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOLARARASISIPARIS");
            frmTerminalDepolarArasiSiparis frm1 = new frmTerminalDepolarArasiSiparis();
            frm1.ShowDialog();
        }

        /// <summary>
        /// Same gelenTip 1 as the proforma and shelf screens, but gelenCins 0 instead of 2.
        /// </summary>
        private void btnSicakSatisMalKabul_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARIS");
            frmTerminalSiparis.gelenTip = 1;
            frmTerminalSiparis.gelenCins = 0;

            frmTerminalSiparis frm1 = new frmTerminalSiparis();
            frm1.ShowDialog();
        }

        /// <summary>
        /// Depot entry and depot exit (next handler) fill the same static members of
        /// frmTerminalDepoGirisCikis. They differ in gelenTip 0 vs 1, gelenEvrakTip 12 vs 0, the
        /// key and evrakTipi text, and girisCikisTipi "G" vs "C". Both handlers set all eight
        /// members, so no value from an earlier opening carries over.
        /// </summary>
        private void btnDepoGiris_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOGIRIS");
            frmTerminalDepoGirisCikis.gelenTip = 0;
            frmTerminalDepoGirisCikis.gelenCins = 10;
            frmTerminalDepoGirisCikis.gelenNormalIade = 0;
            frmTerminalDepoGirisCikis.gelenEvrakTip = 12;
            frmTerminalDepoGirisCikis.gelenDisTicaretTuru = 0;
            frmTerminalDepoGirisCikis.evrakTipi = "DEPOGIRIS";
            frmTerminalDepoGirisCikis.normalIade = "NORMAL";
            frmTerminalDepoGirisCikis.girisCikisTipi = "G";
            frmTerminalDepoGirisCikis frm1 = new frmTerminalDepoGirisCikis();
            frm1.ShowDialog();
        }

        private void btnDepoCikis_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOCIKIS");
            frmTerminalDepoGirisCikis.gelenTip = 1;
            frmTerminalDepoGirisCikis.gelenCins = 10;
            frmTerminalDepoGirisCikis.gelenNormalIade = 0;
            frmTerminalDepoGirisCikis.gelenEvrakTip = 0;
            frmTerminalDepoGirisCikis.gelenDisTicaretTuru = 0;
            frmTerminalDepoGirisCikis.evrakTipi = "DEPOCIKIS";
            frmTerminalDepoGirisCikis.normalIade = "NORMAL";
            frmTerminalDepoGirisCikis.girisCikisTipi = "C";
            frmTerminalDepoGirisCikis frm1 = new frmTerminalDepoGirisCikis();
            frm1.ShowDialog();
        }

        /// <summary>
        /// Inter-depot shipment uses girisCikisTipi "GC", together with gelenTip 2, gelenCins 6 and
        /// gelenEvrakTip 2.
        /// </summary>
        private void btnDepolarArasiSevk_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOSEVK");
            frmTerminalDepolarArasiSevk.gelenTip = 2;
            frmTerminalDepolarArasiSevk.gelenCins = 6;
            frmTerminalDepolarArasiSevk.gelenNormalIade = 0;
            frmTerminalDepolarArasiSevk.gelenEvrakTip = 2;
            frmTerminalDepolarArasiSevk.gelenDisTicaretTuru = 0;
            frmTerminalDepolarArasiSevk.evrakTipi = "DEPOSEVK";
            frmTerminalDepolarArasiSevk.normalIade = "NORMAL";
            frmTerminalDepolarArasiSevk.girisCikisTipi = "GC";


          


            frmTerminalDepolarArasiSevk frm2 = new frmTerminalDepolarArasiSevk();
            frm2.ShowDialog();
        }

        /// <summary>
        /// Loads the list under the same DEPOSEVK key as the plain shipment, then opens the
        /// controlled shipment start screen modelessly without setting any static members.
        /// </summary>
        private void btnDepolarArasiKontrolluDepoSevk_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("DEPOSEVK");
            WS.DepolarArasiSevk.Kontrollu.frmTerminalKontrolluSevkiyatBaslangic frm = new WS.DepolarArasiSevk.Kontrollu.frmTerminalKontrolluSevkiyatBaslangic();
            frm.Show();
        }

        /// <summary>
        /// The four waybill handlers share frmTerminalIrsaliye's static members, and each sets all
        /// eight. The purchase waybills use gelenTip 0, gelenEvrakTip 13 and "G"; the sales
        /// waybills use gelenTip 1, gelenEvrakTip 1 and "C".
        /// </summary>
        private void btnAlisIrsaliyesi_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("ALISIRSALIYESI");
            frmTerminalIrsaliye.gelenTip = 0;
            frmTerminalIrsaliye.gelenCins = 0;
            frmTerminalIrsaliye.gelenNormalIade = 0;
            frmTerminalIrsaliye.gelenEvrakTip = 13;
            frmTerminalIrsaliye.gelenDisTicaretTuru = 0;
            frmTerminalIrsaliye.evrakTipi = "ALISIRSALIYESI";
            frmTerminalIrsaliye.normalIade = "NORMAL";
            frmTerminalIrsaliye.girisCikisTipi = "G";

            frmTerminalIrsaliye frm1 = new frmTerminalIrsaliye();
            frm1.ShowDialog();
        }

        /// <summary>
        /// Differs from the purchase waybill only in gelenNormalIade 1 and in its key and evrakTipi
        /// text.
        /// </summary>
        private void btnAlisIadeIrsaliyesi_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("ALISIADEIRSALIYESI");
            frmTerminalIrsaliye.gelenTip = 0;
            frmTerminalIrsaliye.gelenCins = 0;
            frmTerminalIrsaliye.gelenNormalIade = 1;
            frmTerminalIrsaliye.gelenEvrakTip = 13;
            frmTerminalIrsaliye.gelenDisTicaretTuru = 0;
            frmTerminalIrsaliye.evrakTipi = "ALISIADEIRSALIYESI";
            frmTerminalIrsaliye.normalIade = "NORMAL";
            frmTerminalIrsaliye.girisCikisTipi = "G";
            frmTerminalIrsaliye frm1 = new frmTerminalIrsaliye();
            frm1.ShowDialog();
        }

        private void btnSatisIrsaliyesi_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SATISIRSALIYESI");
            frmTerminalIrsaliye.gelenTip = 1;
            frmTerminalIrsaliye.gelenCins = 0;
            frmTerminalIrsaliye.gelenNormalIade = 0;
            frmTerminalIrsaliye.gelenEvrakTip = 1;
            frmTerminalIrsaliye.gelenDisTicaretTuru = 0;
            frmTerminalIrsaliye.evrakTipi = "SATISIRSALIYESI";
            frmTerminalIrsaliye.normalIade = "NORMAL";
            frmTerminalIrsaliye.girisCikisTipi = "C";

            frmTerminalIrsaliye frm1 = new frmTerminalIrsaliye();
            frm1.ShowDialog();
        }

        /// <summary>
        /// Differs from the sales waybill in gelenNormalIade 1, normalIade "IADE", and its key and
        /// evrakTipi text.
        /// </summary>
        private void btnSatisIadeIrsaliyesi_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SATISIADEIRSALIYESI");
            frmTerminalIrsaliye.gelenTip = 1;
            frmTerminalIrsaliye.gelenCins = 0;
            frmTerminalIrsaliye.gelenNormalIade = 1;
            frmTerminalIrsaliye.gelenEvrakTip = 1;
            frmTerminalIrsaliye.gelenDisTicaretTuru = 0;
            frmTerminalIrsaliye.evrakTipi = "SATISIADEIRSALIYESI";
            frmTerminalIrsaliye.normalIade = "IADE";
            frmTerminalIrsaliye.girisCikisTipi = "C";

            frmTerminalIrsaliye frm1 = new frmTerminalIrsaliye();
            frm1.ShowDialog();
        }

        /// <summary>
        /// Controlled goods entry and order dispatch mirror each other. Here sip_tip is 1 and
        /// sth_tip 0 with sth_evrakTip 13, the same tip and document values the purchase waybill
        /// uses. Dispatch swaps to sip_tip 0, sth_tip 1 and sth_evrakTip 1, matching the sales
        /// waybill. Both set siparisToplama to false.
        /// </summary>
        private void btnKontrolluMalGirisi_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISKABUL");
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = false;
            frmTerminalKontrolluSiparisBaslangic.sip_tip = 1;
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 13;

            frmTerminalKontrolluSiparisBaslangic frm1 = new frmTerminalKontrolluSiparisBaslangic();
            frm1.ShowDialog();
        }

        private void btnSiparisSevk_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("SIPARISSEVK");
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = false;
            frmTerminalKontrolluSiparisBaslangic.sip_tip = 0;
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 1;
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 1;

            frmTerminalKontrolluSiparisBaslangic frm1 = new frmTerminalKontrolluSiparisBaslangic();
            frm1.ShowDialog();
        }

        /// <summary>
        /// Production opens only when the login form reports the module active; otherwise only a
        /// license message appears. URETIMTIPI is written along with the document settings, and the
        /// screen opens modelessly.
        /// </summary>
        private void btnUretim_Click(object sender, EventArgs e)
        {
            
            if (frmTerminalGiris.uretimAktif == false)
            {
                MessageBox.Show("Bu Modüle Ait Lisans bulunamadı. Satıcınızla görüşünüz.");
            }
            else
            {
                depo.IListDepoListesiYukle("URETIM");
                frmTerminalUretim.URETIMTIPI = "NORMAL";
                frmTerminalUretim.gelenTip = 0;
                frmTerminalUretim.gelenCins = 7;
                frmTerminalUretim.gelenNormalIade = 0;
                frmTerminalUretim.gelenEvrakTip = 7;
                frmTerminalUretim.gelenDisTicaretTuru = 0;
                frmTerminalUretim.evrakTipi = "URETIM";
                frmTerminalUretim.normalIade = "NORMAL";
                frmTerminalUretim.girisCikisTipi = "G";

                frmTerminalUretim frm1 = new frmTerminalUretim();
                frm1.Show();
            }
        }

        /// <summary>
        /// Relocation needs both the inter-depot shipment permission, which decides whether the
        /// button is enabled, and the dynamic depot flag from login, which is checked here at click
        /// time.
        /// </summary>
        private void btnAdresYerdegistirme_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif == false)
            { MessageBox.Show("Dinamik Depo Lisansınız Yok"); }
            else
            {
                depo.IListDepoListesiYukle("YERDEGISTIRME");
                frmTerminalYerDegistirme frm1 = new frmTerminalYerDegistirme();
                frm1.Show();
            }

        }

        /// <summary>
        /// Both consumption buttons open nothing and show the missing-license message in every
        /// case.
        /// </summary>
        private void btnSarfGirisi_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Bu Modüle Ait Lisans bulunamadı. Satıcınızla görüşünüz.");
        }

        private void btnSarfCikisi_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Bu Modüle Ait Lisans bulunamadı. Satıcınızla görüşünüz.");
        }

        /// <summary>
        /// Runs the version check only when internet is reachable, the mode is not "Debug", and the
        /// license call for the database name chosen at login returns true. A failed internet check
        /// and a false license each show a message; the Debug case does nothing.
        /// </summary>
        private void btnSürümGuncelle_Click(object sender, EventArgs e)
        {
            if (Terminal_Islemler.internetVarmi() == false)
            {
                DialogResult cevap;
                cevap = MessageBox.Show("İnternet bağlantınız yok", "Bağlantı Testi", MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
            else
            {
                if (uygulamaModu != "Debug")
                {
                    WS.LisansKontrol.DepologiLisans d = new WS.LisansKontrol.DepologiLisans();
                    Boolean deger = d.Lisans(frmTerminalGiris.veriTabaniAdi);

                    if (deger == true)
                    {
                      
                        // Passes offset 0, so the request starts at the file's first byte.
                        this.yeniVersiyonVarmi(0);
                      
                    }
                    else
                    {
                        MessageBox.Show("Versiyon Guncelleme Lisansınız bulunmamaktadır.");
                    }
              
                }
            }

            
            
        }

        /// <summary>
        /// Opens the installed executable read-only and sends an HTTP request for the new build,
        /// starting at the given byte offset. startPoint arrives as an object and is turned into an
        /// int with Convert.ToInt32, so 0 requests from the first byte. Both streams are held in
        /// fields of the form and are closed in the finally block.
        /// </summary>
        private void yeniVersiyonVarmi(object startPoint)
        {
       
          
            try
            {

                string curAsDir = System.Reflection.Assembly.GetCallingAssembly().GetName().CodeBase;
                string currentPath = Path.GetDirectoryName(curAsDir);

                // Relative folder; the executable is opened from this folder joined with its file
                // name.
                string destinationFolder = "Program Files\\MikroDepoV17";

                string YeniVersionUrl = "http://www.terminal-updates.example/Downloads/MikroDepoYeniVersiyon/V17/V2/Terminal/NorveliaDepo.exe";

              
              
                program = new FileStream(destinationFolder + "\\NorveliaDepo.exe", FileMode.Open, FileAccess.Read);

                int startPos = Convert.ToInt32(startPoint);

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(YeniVersionUrl);
                // AddRange with a single start value sets an open-ended Range header, asking the
                // server for bytes from startPos to the end of the file.
                request.AddRange(startPos);
                // Sends the current user's default credentials with the request.
                request.Credentials = CredentialCache.DefaultCredentials;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                // ContentLength is the byte count of the body the server returns. For a partial
                // response that is the requested range, not the whole file, and it is -1 when the
                // server sends no length.
                long CompleteFileSize = response.ContentLength;

                strResponse = response.GetResponseStream();
              





            }


            finally
            {
                program.Close();
                strResponse.Close();
       
            }
               
        }

        /// <summary>
        /// Starts the external updater from the fixed install folder, waits one second, then exits
        /// the whole application. An exception thrown while starting the updater lands in the
        /// catch, which leaves the application running and tells the user to update by hand.
        /// </summary>
        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            if (Terminal_Islemler.internetVarmi() == false)
            {
                DialogResult cevap;
                cevap = MessageBox.Show("İnternet bağlantınız yok", "Bağlantı Testi", MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
            else
            {
                string dest = "";
                string kurulumKlasoru = "";

                try
                {

                    System.Diagnostics.Process.Start(@"Program Files\MikroDepoV17\Guncelleme.exe");
                    // The one-second pause comes between starting the updater and exiting, so the
                    // new process is already launched before this application ends.
                    System.Threading.Thread.Sleep(1000);
                    Application.Exit();
                }
                catch
                {
                    MessageBox.Show("Guncelleme Yapılamadı. Manuel deneyiniz.\n1-Guncelleme.exe Olmayabilir.\n2-Program " + kurulumKlasoru + " Klasorunde kurulu olmalıdır.");
                }
            }
            
        }

        /// <summary>
        /// On each timer tick, compares the value the web service returns for the user's open
        /// session with this device's ID and warns when they differ. The check repeats on every
        /// tick, so the warning can reappear until the values match. Only a message is shown; this
        /// handler does not close any session.
        /// </summary>
        private void timerOturumKontrol_Tick(object sender, EventArgs e)
        {
            if (ws.AcikOturumVarmi(frmTerminalGiris.kullaniciAdi) != frmTerminalGiris.GetDeviceID)
            {
                MessageBox.Show("Bu Kullanıcı ile Oturum açılmış. Devam ederseniz bu kullanıcının oturumu kapatılacak.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the password change screen as a modal dialog, blocking the menu until it closes.
        /// </summary>
        private void pictureBoxSifreDegistir_Click(object sender, EventArgs e)
        {
            frmTerminalSifreDegistir frm = new frmTerminalSifreDegistir();
            frm.ShowDialog();
        }    

    }
}
