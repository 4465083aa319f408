/*
 * Click handlers for the terminal main menu, each opening a work form or switching tabs. Most
 * handlers run in the same order. First they load the warehouse list with a string key through
 * depo.IListDepoListesiYukle. Then they assign static fields on the target form class, and only
 * then create that form and show it modally. Access checks compare Terminal_KullaniciYetkileri
 * flags with 1. SUPERVISOR counts as an alternative for some buttons but not for the invoice and
 * collection buttons. The three picture box handlers share the pictureBoxBasildimi flag.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalAnaMenu : Form
    {
        /// <summary>
        /// Checks the Exim code before opening frmTerminalMillilestirme. An empty box, or a code
        /// that ws.EximKoduVarmi rejects, leaves the form closed and marks the box red with focus.
        /// Only the rejected code also gets a message.
        /// </summary>
        private void btnMillilestirme_Click(object sender, EventArgs e)
        {
            if (txtEximKodu.Text == "")
            {
                txtEximKodu.Focus();
                txtEximKodu.BackColor = Color.Red;
            }
            else if (!ws.EximKoduVarmi(txtEximKodu.Text))
            {
                MessageBox.Show("Girilen Exim Kodu Hatalıdır.");
                txtEximKodu.Focus();
                txtEximKodu.BackColor = Color.Red;
            }
            else
            {
                // Resetting to white clears the red marking left by an earlier failed attempt.
                txtEximKodu.BackColor = Color.White;
                // The warehouse list is loaded with the "MILLILESTIRME" key, then the checked code
                // reaches the form through the static eximKodu.
                depo.IListDepoListesiYukle("MILLILESTIRME");
                frmTerminalMillilestirme.eximKodu = txtEximKodu.Text;
                frmTerminalMillilestirme.gelenTip = 2;
                frmTerminalMillilestirme.gelenCins = 1;
                frmTerminalMillilestirme.gelenNormalIade = 0;
                frmTerminalMillilestirme.gelenEvrakTip = 10;
                frmTerminalMillilestirme.gelenDisTicaretTuru = 0;
                frmTerminalMillilestirme.evrakTipi = "MILLILESTIRME";
                frmTerminalMillilestirme.normalIade = "NORMAL";
                frmTerminalMillilestirme.girisCikisTipi = "GC";
                // ShowDialog blocks this menu until the form closes.
                frmTerminalMillilestirme millilestirme = new frmTerminalMillilestirme();
                millilestirme.ShowDialog();
            }
        }

        private void btnUretimeSarfVermeKontrollu_Click(object sender, EventArgs e)
        {
            // Only the dinamikDepoAktif flag from frmTerminalGiris gates this form. It opens with
            // Show rather than ShowDialog, so the menu stays usable and further clicks create more
            // instances.
            if (!frmTerminalGiris.dinamikDepoAktif)
                MessageBox.Show("Dinamik Depo Lisansınız Yok");
            else
            {
                frmTerminalKontrolluUretimBaslangic yenitBaslangic = new frmTerminalKontrolluUretimBaslangic();
                yenitBaslangic.Show();
            }
        }

        private void pictureBoxFason_Click(object sender, EventArgs e)
        {
            // The flag is set true inside the branch and false straight after it, so it is false
            // on every exit. The next click takes the branch again unless other code sets the
            // flag. Here the branch switches tabControl1 to tab index 8.
            if (!pictureBoxBasildimi)
            {
                tabControl1.SelectedIndex = 8;
                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;

        }

        private void btnFasonaCikisFisi_Click(object sender, EventArgs e)
        {
            // The out and in slips share FrmTerminalFasonGirisCikis. They differ in key
            // ("FASONCIKIS" vs "FASONGIRIS"), gelenTip (1 vs 0) and girisCikisTipi ("C" vs "G").
            // Both use gelenCins 8 and gelenEvrakTip 14. The fields are static, so each click
            // overwrites what the other button left.
            depo.IListDepoListesiYukle("FASONCIKIS");
            FrmTerminalFasonGirisCikis.gelenTip = 1;
            FrmTerminalFasonGirisCikis.gelenCins = 8;
            FrmTerminalFasonGirisCikis.gelenNormalIade = 0;
            FrmTerminalFasonGirisCikis.gelenEvrakTip = 14;
            FrmTerminalFasonGirisCikis.gelenDisTicaretTuru = 0;
            FrmTerminalFasonGirisCikis.evrakTipi = "FASONCIKIS";
            FrmTerminalFasonGirisCikis.normalIade = "NORMAL";
            FrmTerminalFasonGirisCikis.girisCikisTipi = "C";
            FrmTerminalFasonGirisCikis fasonCikis = new FrmTerminalFasonGirisCikis();
            fasonCikis.ShowDialog();
        }

        private void btnFasondanGirisFisi_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("FASONGIRIS");
            // gelenTip 0 with "G" pairs with the 1 and "C" of the out slip handler above.
            FrmTerminalFasonGirisCikis.gelenTip = 0;
            FrmTerminalFasonGirisCikis.gelenCins = 8;
            FrmTerminalFasonGirisCikis.gelenNormalIade = 0;
            FrmTerminalFasonGirisCikis.gelenEvrakTip = 14;
            FrmTerminalFasonGirisCikis.gelenDisTicaretTuru = 0;
            FrmTerminalFasonGirisCikis.evrakTipi = "FASONGIRIS";
            FrmTerminalFasonGirisCikis.normalIade = "NORMAL";
            FrmTerminalFasonGirisCikis.girisCikisTipi = "G";
            FrmTerminalFasonGirisCikis fasonGiris = new FrmTerminalFasonGirisCikis();
            fasonGiris.ShowDialog();
        }


        private void btnPartilotKisitlama_Click(object sender, EventArgs e)
        {
            // When dinamikDepoAktif is false this click does nothing and shows no message, unlike
            // the controlled consumption button.
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                // Either PARTILOT_KISITLAMA or SUPERVISOR equal to 1 is enough.
                if (Terminal_KullaniciYetkileri.PARTILOT_KISITLAMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                {
                    // An empty key loads the warehouse list without a document type.
                    depo.IListDepoListesiYukle("");
                    frmTerminalPartiLotKisit frm = new frmTerminalPartiLotKisit();
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("PARTILOT_KISITLAMA Yetkiniz Yok");
                }
            }
        }

        private void btnBekleyenSiparisler_Click(object sender, EventArgs e)
        {
            depo.IListDepoListesiYukle("");
            // The menu passes itself as the first argument; the six remaining arguments are null.
            frmTerminalBekleyenSiparisler frm = new frmTerminalBekleyenSiparisler(this, null, null, null, null, null, null);
            frm.ShowDialog();
        }

        private void pictureBoxEvrakListesi_Click(object sender, EventArgs e)
        {
            // Same flag pattern as the picture box handler above. The branch opens
            // frmTerminalIrsaliyeListesi modally without loading a warehouse list, and sets the
            // flag true only after that dialog closes.
            if (!pictureBoxBasildimi)
            {
                frmTerminalIrsaliyeListesi frmIrsaliyeListesi = new frmTerminalIrsaliyeListesi();
                frmIrsaliyeListesi.ShowDialog();
                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;

        }

        private void pictureBoxBakim_Click(object sender, EventArgs e)
        {
            // BAKIM_TALEP or SUPERVISOR grants access; the list is loaded with the "BAKIM" key.
            if (Terminal_KullaniciYetkileri.BAKIM_TALEP == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                depo.IListDepoListesiYukle("BAKIM");
                frmTerminalBakimListesi frm = new frmTerminalBakimListesi();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("BAKIM_TALEP Yetkiniz Yok");
            }
        }

        private void btnBluetoothYazici_Click(object sender, EventArgs e)
        {
            // Any one of FIYAT_GOR, ETIKET_YAZDIRMA or SUPERVISOR equal to 1 opens the form.
            if (Terminal_KullaniciYetkileri.FIYAT_GOR == 1 || Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                depo.IListDepoListesiYukle("STOKGOR");
                frmTerminalStokGorBT frm = new frmTerminalStokGorBT();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("ETIKET_YAZDIRMA Yetkiniz Yok");
            }
        }

        private void btnToptanSatisFaturasi_Click(object sender, EventArgs e)
        {
            // Only TOPTAN_SATIS_FATURASI is checked; SUPERVISOR does not grant this button, as the
            // message tells the user.
            if (Terminal_KullaniciYetkileri.TOPTAN_SATIS_FATURASI == 1)
            {
                // The wholesale and retail handlers set the same static values except gelenCins: 0
                // here, 1 in the retail handler. Both use gelenTip 1, gelenEvrakTip 4,
                // "SATISFATURASI" and "C". No warehouse list is loaded before either invoice form.
                FrmTerminalFatura.gelenTip = 1;
                FrmTerminalFatura.gelenCins = 0;
                FrmTerminalFatura.gelenNormalIade = 0;
                FrmTerminalFatura.gelenEvrakTip = 4;
                FrmTerminalFatura.gelenDisTicaretTuru = 0;
                FrmTerminalFatura.evrakTipi = "SATISFATURASI";
                FrmTerminalFatura.normalIade = "NORMAL";
                FrmTerminalFatura.girisCikisTipi = "C";
                FrmTerminalFatura perakendeSatisFaturasi = new FrmTerminalFatura();
                perakendeSatisFaturasi.ShowDialog();
            }
            else
            {
                MessageBox.Show("TOPTAN_SATIS_FATURASI Yetkiniz Yoktur.\n Bu Yetki SUPERVISOR bile olsanız verilmelidir. Aksi takdirde kullanamazsınız.");
            }
        }

        private void btnPerakendeSatisFaturasi_Click(object sender, EventArgs e)
        {
            // As with wholesale, only the matching flag counts and SUPERVISOR alone is refused.
            if (Terminal_KullaniciYetkileri.PERAKENDE_SATIS_FATURASI == 1)
            {
                FrmTerminalFatura.gelenTip = 1;
                FrmTerminalFatura.gelenCins = 1;
                FrmTerminalFatura.gelenNormalIade = 0;
                FrmTerminalFatura.gelenEvrakTip = 4;
                FrmTerminalFatura.gelenDisTicaretTuru = 0;
                FrmTerminalFatura.evrakTipi = "SATISFATURASI";
                FrmTerminalFatura.normalIade = "NORMAL";
                FrmTerminalFatura.girisCikisTipi = "C";
                FrmTerminalFatura perakendeSatisFaturasi = new FrmTerminalFatura();
                perakendeSatisFaturasi.ShowDialog();
            }
            else
            {
                MessageBox.Show("PERAKENDE_SATIS_FATURASI Yetkiniz Yoktur.\n Bu Yetki SUPERVISOR bile olsanız verilmelidir. Aksi takdirde kullanamazsınız.");
            }
        }

        private void pictureBoxFatura_Click(object sender, EventArgs e)
        {
            if (!pictureBoxBasildimi)
            {
                // Switches tabControl1 to tab index 9 using the same pictureBoxBasildimi pattern.
                tabControl1.SelectedIndex = 9;
                pictureBoxBasildimi = true;
            }
            pictureBoxBasildimi = false;
        }

        private void btnTahsilat_Click(object sender, EventArgs e)
        {
            // TAHSILAT alone gates this form; SUPERVISOR is not accepted.
            if (Terminal_KullaniciYetkileri.TAHSILAT == 1)
            {
                // The customer code is static, so clearing it keeps a value set elsewhere from
                // carrying into this form.
                frmTerminalTahsilat.gelenMusteriKodu = "";
                frmTerminalTahsilat tahsilat = new frmTerminalTahsilat();
                tahsilat.ShowDialog();
            }
            else
            {
                MessageBox.Show("TAHSILAT Yetkiniz Yoktur.\n Bu Yetki SUPERVISOR bile olsanız verilmelidir. Aksi takdirde kullanamazsınız.");
            }
        }

        private void btnDisTicaretSiparisKabul_Click(object sender, EventArgs e)
        {
            // Sets siparisToplama to false, the sip_ pair to 1 and 0, and the sth_ values to 0, 2,
            // 0 and 13 before the form is created.
            depo.IListDepoListesiYukle("SIPARISKABUL");
            frmTerminalKontrolluSiparisBaslangic.siparisToplama = false;
            frmTerminalKontrolluSiparisBaslangic.sip_tip = 1;
            frmTerminalKontrolluSiparisBaslangic.sip_cins = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_tip = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_cins = 2;
            frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
            frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 13;
            frmTerminalKontrolluSiparisBaslangic siparisBaslangic =
                new frmTerminalKontrolluSiparisBaslangic();
            siparisBaslangic.ShowDialog();
        }

        private void pbVersiyonGuncelle_Click(object sender, EventArgs e)
        {
            // The license check receives frmServerGiris.veriTabaniAdi. Only on success is
            // VersiyonGuncelleme.exe looked for in the folder of the running executable.
            LisansKontrol.DepologiLisans lisans = new LisansKontrol.DepologiLisans();
            if (lisans.Lisans(frmServerGiris.veriTabaniAdi))
            {
                string guncelle = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\VersiyonGuncelleme.exe";
                if (System.IO.File.Exists(guncelle))
                {
                    // After starting the updater, this thread sleeps one second before
                    // Application.Exit ends the program. Without Exit the menu would keep running
                    // beside the updater.
                    System.Diagnostics.Process.Start(guncelle);
                    System.Threading.Thread.Sleep(1000);
                    Application.Exit();
                }
                else
                {
                    MessageBox.Show("Versiyon Guncelleme Uygulamanız Bulunamadı");
                }
            }
            else
            {
                MessageBox.Show("Versiyon Guncelleme Lisansınız Yok");
            }
        }

        private void frmTerminalAnaMenu_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main menu ends the whole application, including any non-modal forms
            // opened from it such as the controlled production form.
            Application.Exit();
        }
    }
}
