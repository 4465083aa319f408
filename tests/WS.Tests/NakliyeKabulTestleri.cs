/*
 * Tests that drive the terminal's transport screens against the seeded database: receiving an
 * incoming transport slip, a batch-item depot transfer, a serial-tracked controlled transfer, and
 * deleting a received transport line tied to a depot order. Each test seeds its rows through
 * TerminalOrtami.Sql and logs in as "depo". It then rebuilds the static depot list
 * Terminal_NakliyeDepolar.depolistesi and works the form, either directly or through ModalSurucu
 * steps run when the menu or ShowDialog opens it. It reads STOK_HAREKETLERI and MBTADRESYERLESIM
 * back and, in finally blocks, restores or deletes what it wrote. Static form fields (depolistesi,
 * the gelen* values, the scanned serial list) are shared between tests, so each test sets or
 * clears them itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// "Gelen Nakliye Kontrol" (frmTerminalGelenKontrolluNakliyeBaslangic), opened by the terminal menu's own handler:
    /// the seeded transport slip N/1 (depot 2 → transit depot 9 → depot 1, the user's) is received line by line. The test restores
    /// the slip's line and removes its address row afterwards.
    /// </summary>
    public class NakliyeKabulTestleri
    {
        /// <summary>
        /// Works the receiving screen end to end and then checks the stored line and its address
        /// row.
        /// </summary>
        [Fact]
        public void ReceivingATransportLineMovesItAndItsAddressRowIntoTheFinalDepot()
        {
            // The line's record number ties everything together: the address row's BAGLISATIRID,
            // both read-back queries and the restore in finally.
            object recNo = TerminalOrtami.Deger("SELECT sth_RECno FROM STOK_HAREKETLERI WHERE sth_evrakno_seri='N' AND sth_evrakno_sira=1");
            // the entry address row of the line in the final depot, as the sending screen links it (BAGLISATIRID = sth_RECno)
            TerminalOrtami.Sql("INSERT INTO MBTADRESYERLESIM (EVRAKSERI,EVRAKSIRA,EVRAKTIPI,DEPONO,ADRESKODU,STOKKODU,MIKTAR,GIRISCIKISTIPI,BAGLISATIRID,AKTIF) VALUES ('N','1','DEPOSEVK',1,'9','STK005',6,'G',@p0,1)", recNo.ToString());
            try
            {
                // Logs in as "depo" with an empty password before any screen opens.
                TerminalOrtami.GirisYapilmis("depo", "");
                // The depot list is static, so it is emptied and loaded again from the database
                // instead of carrying entries over from an earlier test.
                Terminal_NakliyeDepolar.depolistesi.Clear();
                new Terminal_NakliyeDepolar().IListDepoListesiYukle();
                // The menu's own click handler is invoked by name; Kapatarak collects the message
                // boxes it closes, and opening the screen must show none.
                using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                    Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(menu, "btnGelenNakliyeKontrol_Click", menu, EventArgs.Empty)));
                // Last() takes the most recently opened instance, the one this handler just
                // opened.
                Form frm = Application.OpenForms.OfType<Nakliye.GelenNakliyeKontrol.frmTerminalGelenKontrolluNakliyeBaslangic>().Last();
                try
                {
                    // The transport depot box must already read depot 9 without any choice by the
                    // test.
                    Assert.StartsWith("9;", TerminalOrtami.Kontrol<ComboBox>(frm, "cmbNakliyeDepo").Text);
                    ComboBox gonderen = TerminalOrtami.Kontrol<ComboBox>(frm, "cmbDepoGonderecek");
                    // Items are matched on the "2;" prefix, so depot 2 is found without its full
                    // text; when nothing matches, FindIndex gives -1 and the box is left with no
                    // selection.
                    gonderen.SelectedIndex = gonderen.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("2;"));
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text = "N";
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text = "1";
                    // Searching by series N and sequence 1 must list exactly one slip; Single()
                    // throws otherwise.
                    TerminalOrtami.Kontrol<Button>(frm, "btnAra").PerformClick();
                    TerminalOrtami.Kontrol<ListView>(frm, "lvListeMaster").Items.Cast<ListViewItem>().Single().Selected = true;
                    // Choosing the slip fills the line list, which must in turn hold exactly one
                    // line.
                    TerminalOrtami.Kontrol<Button>(frm, "btnEvrakMasterSec").PerformClick();
                    TerminalOrtami.Kontrol<ListView>(frm, "lvListeUstBilgi").Items.Cast<ListViewItem>().Single().Selected = true;
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtSatirAciklamasiNakliye").Text = "TESLIM ALINDI";
                    // Saving must show exactly one message, the completion notice.
                    Assert.Equal(new[] { "İşlem Yapılmıştır...." }, MesajKutusu.Kapatarak(() => TerminalOrtami.Kontrol<Button>(frm, "btnNakliyeKaydet").PerformClick()));
                }
                finally { frm.Close(); }

                // Before receipt the line has entry depot 9 and transport depot 1, the values the
                // finally block puts back.
                object[] satir = TerminalOrtami.Satirlar("SELECT sth_giris_depo_no,sth_nakliyedeposu,sth_nakliyedurumu FROM STOK_HAREKETLERI WHERE sth_RECno=@p0", recNo)[0];
                // Receiving swaps them (entry depot 1, transport depot 9) and sets the transport
                // status from 0 to 1.
                Assert.Equal(new[] { "1", "9", "1" }, satir.Select(Convert.ToString).ToArray());
                object[] adres = TerminalOrtami.Satirlar("SELECT DEPONO,ADRESKODU FROM MBTADRESYERLESIM WHERE BAGLISATIRID=@p0", recNo.ToString())[0];
                // The linked address row stays in depot 1 and its address code goes from '9' to
                // '1'.
                Assert.Equal(new[] { "1", "1" }, adres.Select(Convert.ToString).ToArray());
            }
            finally
            {
                // Puts the line back as seeded, including an empty description, so the slip can be
                // received again on the next run.
                TerminalOrtami.Sql("UPDATE STOK_HAREKETLERI SET sth_giris_depo_no=9,sth_nakliyedeposu='1',sth_nakliyedurumu='0',sth_aciklama='' WHERE sth_RECno=@p0", recNo);
                // Removes every address row linked to the line, the one inserted above included.
                TerminalOrtami.Sql("DELETE FROM MBTADRESYERLESIM WHERE BAGLISATIRID=@p0", recNo.ToString());
            }
        }

        // Fault: a batch-only item (sto_detay_takip 1) leaves its lot box empty and the transfer's stock check parsed it
        // (Convert.ToInt32("")), so adding the line crashed; and the final depot, once the saved line relocks the header,
        // must stay the chosen one, else the next line is refused as going to the transport depot.
        [Fact]
        public void TransferOfABatchItemSavesEachLineThroughTheTransitDepotToTheChosenFinalDepot()
        {
            // Steps registered with Adim act on the form of that type when it is shown modally;
            // Hata, KalanAdim and Mesajlar report what happened afterwards.
            using (ModalSurucu surucu = new ModalSurucu())
            {
                // A series such as "TN3F9A" is unique per run, so the cleanup deletes only this
                // test's rows.
                string seri = "TN" + Guid.NewGuid().ToString("N").Substring(0, 4).ToUpperInvariant();
                TerminalOrtami.GirisYapilmis("depo", "");
                // The user's default depot 1 becomes the line's exit depot, the fourth field
                // checked below.
                frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                Terminal_NakliyeDepolar.depolistesi.Clear();
                new Terminal_NakliyeDepolar().IListDepoListesiYukle();
                try
                {
                    surucu.Adim<frmTerminalDepolarArasiNakliye>(frm =>
                    {
                        ComboBox hedef = TerminalOrtami.Kontrol<ComboBox>(frm, "cmbSonundaGidecegiDepo");
                        // Final depot 2 is chosen here and expected back in sth_nakliyedeposu on
                        // both lines.
                        hedef.SelectedIndex = hedef.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("2;"));
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text = seri;
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text = "1";
                        // The same barcode is entered twice, with quantities 1 and 2, giving two
                        // lines.
                        foreach (string miktar in new[] { "1", "2" })
                        {
                            TerminalOrtami.Yaz(frm, "txtBarkod", "8690000000036");
                            TerminalOrtami.Yaz(frm, "txtMiktar", miktar);
                        }
                        // Closing the form ends its modal loop, so the menu handler returns.
                        frm.Close();
                    });

                    using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                        TerminalOrtami.Cagir(menu, "btnDepolarArasiNakliye_Click", menu, EventArgs.Empty);

                    // The run must raise no exception, use up every registered step and show no
                    // message box.
                    Assert.Null(surucu.Hata);
                    Assert.Equal(0, surucu.KalanAdim);
                    Assert.Empty(surucu.Mesajlar);
                    // Ordered by line number, so the quantity 1 line comes before the quantity 2
                    // line.
                    var satirlar = TerminalOrtami.Satirlar("SELECT sth_stok_kod,sth_parti_kodu,sth_miktar,sth_cikis_depo_no,sth_giris_depo_no,sth_nakliyedeposu FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 ORDER BY sth_satirno", seri);
                    // Each line reads stock;lot;quantity;exit depot;entry depot;final depot,
                    // written with the invariant culture so a quantity of 1 prints as "1".
                    Assert.Equal(new[] { "STK003;P2024;1;1;9;2", "STK003;P2024;2;1;9;2" },
                                 satirlar.Select(r => string.Join(";", r.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)))).ToArray());
                }
                finally
                {
                    // Both tables are cleaned by the run's unique series, even when an assertion
                    // failed.
                    TerminalOrtami.Sql("DELETE FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0", seri);
                    TerminalOrtami.Sql("DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI=@p0", seri);
                }
            }
        }

        // Fault: a serial-tracked line of the controlled transfer wrote its entry address row into the transit depot for the
        // whole quantity and then once more per serial, so the transit depot got twice what was sent.
        [Fact]
        public void SerialTrackedTransferLineEntersTheTransitDepotOncePerSerial()
        {
            // TestStogu supplies a stock card with its own code and barcode, disposed when the
            // test ends.
            using (var stok = new TerminalOrtami.TestStogu())
            using (ModalSurucu surucu = new ModalSurucu())
            {
                // seriNo is derived from the series, for example "TK3F9A" gives "SNTK3F9A".
                string seri = "TK" + Guid.NewGuid().ToString("N").Substring(0, 4).ToUpperInvariant(), seriNo = "SN" + seri;
                // Sets sto_detay_takip to 3, the value this test gives its serial-tracked stock.
                TerminalOrtami.Sql("UPDATE STOKLAR SET sto_detay_takip=3 WHERE sto_kod=@p0", stok.Kod);
                stok.Giris(1, 1);
                // Registers the serial against the stock, so it can be read in the serial entry
                // step.
                TerminalOrtami.Sql("INSERT INTO CIHAZ_HAREKETLERI (ChHar_StokKodu,ChHar_SeriNo) VALUES (@p0,@p1)", stok.Kod, seriNo);
                // Places the serial in depot 1, address '1', as an entry row; the transfer's exit
                // row is expected in that depot.
                TerminalOrtami.Sql("INSERT INTO MBTADRESYERLESIM (EVRAKSERI,EVRAKSIRA,EVRAKTIPI,DEPONO,ADRESKODU,STOKKODU,SERINUMARASI,MIKTAR,GIRISCIKISTIPI,AKTIF) VALUES ('ADR','1','ADRESLEME',1,'1',@p0,@p1,1,'G',1)", stok.Kod, seriNo);
                // A depot order for 5 units from depot 1 to depot 2 with nothing delivered, found
                // by the form through the series.
                TerminalOrtami.Sql("INSERT INTO DEPOLAR_ARASI_SIPARISLER (ssip_Guid,ssip_evrakno_seri,ssip_evrakno_sira,ssip_stok_kod,ssip_miktar,ssip_teslim_miktar,ssip_cikdepo,ssip_girdepo) VALUES (@p0,@p1,1,@p2,5,0,1,2)", Guid.NewGuid().ToString(), seri, stok.Kod);
                try
                {
                    TerminalOrtami.GirisYapilmis("depo", "");
                    Terminal_NakliyeDepolar.depolistesi.Clear();
                    new Terminal_NakliyeDepolar().IListDepoListesiYukle();
                    // as btnSecveDevamEt_Click of the controlled transfer's start screen, for the order above
                    frmTerminalKontrolluDepolarArasiNakliye.gelenEvrakSeri = seri;
                    frmTerminalKontrolluDepolarArasiNakliye.gelenEvrakSira = "1";
                    frmTerminalKontrolluDepolarArasiNakliye.gelenHedefDepo = "1";
                    frmTerminalKontrolluDepolarArasiNakliye.gelenKaynakDepo = "2";
                    frmTerminalKontrolluDepolarArasiNakliye.gelenTip = 2;
                    frmTerminalKontrolluDepolarArasiNakliye.gelenCins = 6;
                    frmTerminalKontrolluDepolarArasiNakliye.gelenNormalIade = 0;
                    frmTerminalKontrolluDepolarArasiNakliye.gelenEvrakTip = 17;
                    frmTerminalKontrolluDepolarArasiNakliye.gelenDisTicaretTuru = 0;
                    frmTerminalKontrolluDepolarArasiNakliye.evrakTipi = "DEPOSEVK";
                    frmTerminalKontrolluDepolarArasiNakliye.normalIade = "NORMAL";
                    frmTerminalKontrolluDepolarArasiNakliye.girisCikisTipi = "GC";
                    surucu.Adim<frmTerminalKontrolluDepolarArasiNakliye>(frm =>
                    {
                        ComboBox nakliye = TerminalOrtami.Kontrol<ComboBox>(frm, "cmbNakliyeDepo");
                        // Transport depot 9 is chosen; the entry address row is expected there.
                        nakliye.SelectedIndex = nakliye.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("9;"));
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text = seri;
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text = "1";
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtHedefAdresKodu").Text = "9";
                        // Scanning the barcode of a serial-tracked stock leads to the serial entry
                        // form, which the next step handles.
                        TerminalOrtami.Yaz(frm, "txtBarkod", stok.Barkod);
                        frm.Close();
                    });
                    // The handler name is used exactly as it stands, with the dotless ı, since it
                    // is found by that name.
                    surucu.Adim<frmTerminalSeriTopluGirisi>(f =>
                    {
                        TextBox kutu = TerminalOrtami.Kontrol<TextBox>(f, "txtSeriNumarasi");
                        kutu.Text = seriNo;
                        TerminalOrtami.Enter(f, "txtSeriNumarası_KeyDown", kutu);
                        f.Close();
                    });
                    // The form is opened directly rather than from the menu; the two steps above
                    // drive it and then the serial form.
                    using (frmTerminalKontrolluDepolarArasiNakliye frm = new frmTerminalKontrolluDepolarArasiNakliye())
                        frm.ShowDialog();

                    Assert.Null(surucu.Hata);
                    Assert.Equal(0, surucu.KalanAdim);
                    // Sorting by GIRISCIKISTIPI puts the exit row 'C' before the entry row 'G'.
                    var satirlar = TerminalOrtami.Satirlar("SELECT GIRISCIKISTIPI,DEPONO,SERINUMARASI,MIKTAR FROM MBTADRESYERLESIM WHERE EVRAKSERI=@p0 ORDER BY GIRISCIKISTIPI", seri);
                    // Exactly two rows, each of quantity 1: one out of depot 1 and one into depot
                    // 9; a whole-quantity row on top of the per-serial one would add a third row.
                    Assert.Equal(new[] { "C;1;" + seriNo + ";1", "G;9;" + seriNo + ";1" },
                                 satirlar.Select(r => string.Join(";", r.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)))).ToArray());
                }
                finally
                {
                    // The scanned serials and their count are static and would otherwise carry
                    // into later tests.
                    Terminal_SeriListesi.okutulanSeriler.Clear();
                    Terminal_SeriListesi.okutulanMiktar = 0;
                    TerminalOrtami.Sql("DELETE FROM CIHAZ_HAREKETLERI WHERE ChHar_StokKodu=@p0", stok.Kod);
                    TerminalOrtami.Sql("DELETE FROM DEPOLAR_ARASI_SIPARISLER WHERE ssip_evrakno_seri=@p0", seri);
                }
            }
        }

        // Fault: deleting a transport line tied to a depot order set the order's delivered quantity to the ordered quantity
        // minus the deleted line (ssip_miktar-x) instead of taking the line off what was delivered (ssip_teslim_miktar-x).
        [Fact]
        public void DeletingATransportLineTakesItsQuantityOffTheOrdersDeliveredQuantity()
        {
            // A unique series such as "TG3F9A" keeps this test's line and order apart from seeded
            // data.
            string seri = "TG" + Guid.NewGuid().ToString("N").Substring(0, 4).ToUpperInvariant();
            string siparis = Guid.NewGuid().ToString();
            // The order is for 10 with 4 already delivered, from depot 2 into depot 1.
            TerminalOrtami.Sql("INSERT INTO DEPOLAR_ARASI_SIPARISLER (ssip_Guid,ssip_evrakno_seri,ssip_evrakno_sira,ssip_stok_kod,ssip_miktar,ssip_teslim_miktar,ssip_girdepo,ssip_cikdepo) VALUES (@p0,@p1,1,'STK001',10,4,1,2)", siparis, seri);
            // The transport line of 4 is linked to the order through sth_subesip_uid, which
            // deletion uses to find the order.
            TerminalOrtami.Sql("INSERT INTO STOK_HAREKETLERI (sth_Guid,sth_tarih,sth_tip,sth_cins,sth_normal_iade,sth_evraktip,sth_evrakno_seri,sth_evrakno_sira,sth_satirno,sth_stok_kod,sth_miktar,sth_giris_depo_no,sth_cikis_depo_no,sth_subesip_uid) " +
                               "VALUES (@p0,@p1,2,6,0,17,@p2,1,0,'STK001',4,9,2,@p3)", Guid.NewGuid().ToString(), DateTime.Today, seri, siparis);
            try
            {
                TerminalOrtami.GirisYapilmis("depo", "");
                // as btnSecveDevamEt_Click of Gelen Nakliye Kontrol
                frmTerminalGelenKontrolluDepolarArasiNakliye.gelenEvrakSeri = seri;
                frmTerminalGelenKontrolluDepolarArasiNakliye.gelenEvrakSira = "1";
                frmTerminalGelenKontrolluDepolarArasiNakliye.gelenHedefDepo = "2";
                frmTerminalGelenKontrolluDepolarArasiNakliye.gelenKaynakDepo = "9";
                frmTerminalGelenKontrolluDepolarArasiNakliye.gelenTip = 2;
                frmTerminalGelenKontrolluDepolarArasiNakliye.gelenCins = 6;
                frmTerminalGelenKontrolluDepolarArasiNakliye.gelenNormalIade = 0;
                frmTerminalGelenKontrolluDepolarArasiNakliye.gelenEvrakTip = 17;
                frmTerminalGelenKontrolluDepolarArasiNakliye.evrakTipi = "DEPOSEVK";
                using (frmTerminalGelenKontrolluDepolarArasiNakliye frm = new frmTerminalGelenKontrolluDepolarArasiNakliye())
                {
                    // Show() rather than ShowDialog(), so the test keeps control and works the
                    // form itself.
                    frm.Show();
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text = seri;
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text = "1";
                    // Loads the slip's lines with tip 2 and cins 6, the same values stored on the
                    // seeded line.
                    TerminalOrtami.Cagir(frm, "EvrakDetayYukle", 2, 6);
                    TerminalOrtami.Kontrol<ListView>(frm, "lvListeUstBilgiEvrak").Items.Cast<ListViewItem>().Single().Selected = true;
                    // After the row is selected, its selection handler is run by name.
                    TerminalOrtami.Cagir(frm, "lvListeUstBilgi_SelectedIndexChanged", frm, EventArgs.Empty);
                    // Both the confirmation prompt and the result notice are captured; the prompt
                    // is answered Yes.
                    List<string> mesajlar = MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(frm, "pictureSatirSil_Click", frm, EventArgs.Empty), cevap: DialogResult.Yes);
                    Assert.Equal(new[] { "Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Satır Silindi" }, mesajlar);
                }
                // The line must be gone from STOK_HAREKETLERI.
                Assert.Null(TerminalOrtami.Deger("SELECT sth_RECno FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0", seri));
                // Delivered 4 minus the deleted 4 gives 0.
                Assert.Equal(0.0, Convert.ToDouble(TerminalOrtami.Deger("SELECT ssip_teslim_miktar FROM DEPOLAR_ARASI_SIPARISLER WHERE ssip_Guid=@p0", siparis)));
            }
            finally
            {
                TerminalOrtami.Sql("DELETE FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0", seri);
                TerminalOrtami.Sql("DELETE FROM DEPOLAR_ARASI_SIPARISLER WHERE ssip_Guid=@p0", siparis);
            }
        }
    }
}
