/*
 * Drives the terminal screens without showing them modally. Each test sets the static fields that
 * frmTerminalAnaMenu or a calling screen would set, builds the screen, fills its controls, runs
 * its handlers through TerminalOrtami, and then checks the rows written to the SQL tables or the
 * items listed. Screens that end in a modal dialog are opened through the menu handler instead.
 * For those, a ModalSurucu step is queued first, and after the run the test checks that the driver
 * reported no error and has no steps left. Test data is keyed to each TestStogu's code, so runs do
 * not overlap, and a finally block deletes every row or static a test added.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// The terminal screens frmTerminalAnaMenu opens, each through its own code: the statics the menu sets, the screen
    /// created and shown (not modally), input typed into it and its handler run; then what it wrote or listed.
    /// Paths that end in a modal message are left out (they block under Mono).
    /// </summary>
    public class TerminalEkranTestleri
    {
        /// <summary>
        /// Hides the form before disposing it, the same teardown the login tests use for the main
        /// window.
        /// </summary>
        static void Kapat(Form f)
        {
            f.Hide();
            f.Dispose();
        }

        /// <summary>
        /// Guards against buttons whose handler exists but is never subscribed, which would make a
        /// menu entry do nothing without any error.
        /// </summary>
        [Fact]
        public void MenuWiresEveryClickHandlerItDeclares()
        {
            using (frmTerminalAnaMenu menu = new frmTerminalAnaMenu())
            {
                // The private static key for Control's Click event has a different field name on
                // different runtimes, so both names are tried. If neither name exists,
                // anahtarAlani is null and the next line throws.
                FieldInfo anahtarAlani = typeof(Control).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic)
                                         ?? typeof(Control).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic);
                object anahtar = anahtarAlani.GetValue(null);
                // Component.Events is the per-control EventHandlerList in which Click
                // subscriptions are stored under that key.
                PropertyInfo olaylar = typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);
                var eksik = new System.Collections.Generic.List<string>();
                int sayi = 0;
                // Only methods declared on the menu itself are checked, and only those named by
                // the X_Click pattern, which pairs each handler with a field named X.
                foreach (MethodInfo m in typeof(frmTerminalAnaMenu).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                                                                   .Where(x => x.Name.EndsWith("_Click")))
                {
                    FieldInfo alan = typeof(frmTerminalAnaMenu).GetField(m.Name.Substring(0, m.Name.Length - "_Click".Length), BindingFlags.Instance | BindingFlags.NonPublic);
                    // Skips handlers that have no field of the matching name, or whose field holds
                    // something other than a Control, such as a menu item or a null before
                    // initialisation. Those are neither counted nor reported.
                    if (alan == null || !(alan.GetValue(menu) is Control)) continue;
                    sayi++;
                    // Reads the delegate currently subscribed to Click on that control. The
                    // subscription counts only if one of its invocation targets is exactly this
                    // method.
                    Delegate d = ((EventHandlerList)olaylar.GetValue(alan.GetValue(menu)))[anahtar];
                    if (d == null || !d.GetInvocationList().Any(x => x.Method == m)) eksik.Add(m.Name);
                }
                // The lower bound keeps the test from passing with an empty eksik when the name
                // matching finds no buttons at all.
                Assert.True(sayi > 40, "buttons found: " + sayi);
                Assert.Empty(eksik);
            }
        }

        [Fact]
        public void DepotEntrySlipWritesTheScannedLine()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // as btnDepoGiris_Click
                TerminalOrtami.GirisYapilmis("depo", "DEPOGIRIS");
                // Every static is set before the form is constructed, because the screen takes
                // them up when it opens and does not read them again later.
                frmTerminalDepoGirisCikis.gelenTip = 0;
                frmTerminalDepoGirisCikis.gelenCins = 10;
                frmTerminalDepoGirisCikis.gelenNormalIade = 0;
                frmTerminalDepoGirisCikis.gelenEvrakTip = 12;
                frmTerminalDepoGirisCikis.gelenDisTicaretTuru = 0;
                frmTerminalDepoGirisCikis.evrakTipi = "DEPOGIRIS";
                frmTerminalDepoGirisCikis.normalIade = "NORMAL";
                frmTerminalDepoGirisCikis.girisCikisTipi = "G";
                frmTerminalDepoGirisCikis frm = new frmTerminalDepoGirisCikis();
                try
                {
                    frm.Show();
                    Assert.Equal("DEPOGIRIS", frm.Text);
                    // The depot combo entries are formatted as "number;name", so "1;" means the
                    // screen chose depot 1 on its own.
                    Assert.StartsWith("1;", TerminalOrtami.Kontrol<ComboBox>(frm, "cmbDepo").Text);

                    // The slip series uses characters 2 to 5 of the test stock's code, so each run
                    // writes to its own series. This requires a code at least six characters long.
                    string seri = "TG" + stok.Kod.Substring(2, 4);
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text = seri;
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text = "1";
                    // the screen it is joined to books every slip against an account
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtMusteriKodu").Text = "320.01.001";
                    TextBox barkod = TerminalOrtami.Kontrol<TextBox>(frm, "txtBarkod");
                    barkod.Text = stok.Barkod;
                    // Pressing Enter on the barcode looks up the stock. stokBulundumu must be true
                    // before a quantity can be booked.
                    TerminalOrtami.Enter(frm, "txtBarkod_KeyDown", barkod);
                    Assert.True(frm.stokBulundumu);
                    TextBox miktar = TerminalOrtami.Kontrol<TextBox>(frm, "txtMiktar");
                    miktar.Text = "3";
                    // Pressing Enter on the quantity saves the line, with 3 units.
                    TerminalOrtami.Enter(frm, "txtMiktar_KeyDown", miktar);

                    var satirlar = TerminalOrtami.Satirlar("SELECT sth_tip,sth_cins,sth_evraktip,sth_miktar,sth_giris_depo_no FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_stok_kod=@p1", seri, stok.Kod);
                    Assert.Single(satirlar);
                    // The saved row matches the statics set above: gelenTip 0, gelenCins 10,
                    // gelenEvrakTip 12, quantity 3 from txtMiktar, and entry depot 1 from cmbDepo.
                    // Values go through InvariantCulture so that decimal separators cannot change
                    // the text.
                    Assert.Equal(new[] { "0", "10", "12", "3", "1" }, satirlar[0].Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray());
                    // The same entry must also be placed in MBTADRESYERLESIM as a 'G' movement
                    // totalling 3, matching girisCikisTipi "G".
                    Assert.Equal(3.0, Convert.ToDouble(TerminalOrtami.Deger("SELECT SUM(MIKTAR) FROM MBTADRESYERLESIM WHERE EVRAKSERI=@p0 AND STOKKODU=@p1 AND GIRISCIKISTIPI='G'", seri, stok.Kod)));
                    // After a line is booked, the barcode box is cleared for the next scan.
                    Assert.Equal("", barkod.Text);
                }
                finally
                {
                    Kapat(frm);
                }
            }
        }

        [Fact]
        public void DispatchNoteChosenFromTheListOpensWithItsLines()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                string seri = "TI" + stok.Kod.Substring(2, 4);
                WSOtomasyon.WebService ws = TerminalOrtami.Servis();
                // Creates the note on the server first, through the same web service the terminal
                // uses, so the screen has an existing slip seri/1 to load. The first element of
                // the returned array is "-1" when the save failed.
                Assert.NotEqual("-1", ws.StokHarKaydetIrsaliyeVeDAT("depo", "1234", seri, 1, DateTime.Today, "", 0, DateTime.Today, "", "320.01.001", stok.Kod,
                    10, 6, 1, 60, 0, 0, 0, 0, 0, 0, 0, 0, "", "", 1, 1, "0", 0, "", 0, "", "", "", 0, 0, "", "", "", 0, 0, 13, 0, 0)[0]);

                // as btnAlisIrsaliyesi_Click, with the note frmTerminalIrsaliyeListesi hands over
                TerminalOrtami.GirisYapilmis("depo", "ALISIRSALIYESI");
                frmTerminalIrsaliye.gelenTip = 0;
                frmTerminalIrsaliye.gelenCins = 0;
                frmTerminalIrsaliye.gelenNormalIade = 0;
                frmTerminalIrsaliye.gelenEvrakTip = 13;
                frmTerminalIrsaliye.gelenDisTicaretTuru = 0;
                frmTerminalIrsaliye.evrakTipi = "ALISIRSALIYESI";
                frmTerminalIrsaliye.normalIade = "NORMAL";
                frmTerminalIrsaliye.girisCikisTipi = "G";
                // Setting both the series and the sequence hands the screen an existing note
                // instead of a new one, as the list screen does when a note is chosen.
                frmTerminalIrsaliye.sth_evrakno_seri = seri;
                frmTerminalIrsaliye.sth_evrakno_sira = "1";
                frmTerminalIrsaliye frm = new frmTerminalIrsaliye();
                try
                {
                    frm.Show();
                    ListView liste = TerminalOrtami.Kontrol<ListView>(frm, "lvListeUstBilgi");
                    // The note holds the single line written above. Its stock code is shown in
                    // subitem 1.
                    Assert.Single(liste.Items.Cast<ListViewItem>());
                    Assert.Equal(stok.Kod, liste.Items[0].SubItems[1].Text);
                    // The account is read back from the saved note, and the sequence box is
                    // locked. yeniEvrakmi false confirms the screen is editing the existing slip.
                    Assert.Equal("320.01.001", TerminalOrtami.Kontrol<TextBox>(frm, "txtMusteriKodu").Text);
                    Assert.False(TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Enabled);
                    Assert.False(frm.yeniEvrakmi);
                }
                finally
                {
                    Kapat(frm);
                    // These statics outlive the form. They are cleared so that the next time the
                    // screen opens it starts a new note.
                    frmTerminalIrsaliye.sth_evrakno_seri = "";
                    frmTerminalIrsaliye.sth_evrakno_sira = "";
                }
            }
        }

        [Fact]
        public void ControlledGoodsAcceptanceListsTheWaitingPurchaseOrdersApprovedOnesWhenAsked()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                string seri = "TK" + stok.Kod.Substring(2, 4);
                WSOtomasyon.WebService ws = TerminalOrtami.Servis();
                // Saves a purchase order dated today for 8 units on series seri, giving the search
                // something to find. A "-1" first element would mean the save failed.
                Assert.NotEqual("-1", ws.SiparisKaydet("depo", "1234", seri, 1, "320.01.001", DateTime.Today, stok.Kod, 8, 1, "", 1, 0)[0]);

                // as btnKontrolluMalGirisi_Click
                TerminalOrtami.GirisYapilmis("depo", "SIPARISKABUL");
                frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                frmTerminalKontrolluSiparisBaslangic.siparisToplama = false;
                frmTerminalKontrolluSiparisBaslangic.sip_tip = 1;
                frmTerminalKontrolluSiparisBaslangic.sip_cins = 0;
                frmTerminalKontrolluSiparisBaslangic.sth_tip = 0;
                frmTerminalKontrolluSiparisBaslangic.sth_cins = 0;
                frmTerminalKontrolluSiparisBaslangic.sth_normalIade = 0;
                frmTerminalKontrolluSiparisBaslangic.sth_evrakTip = 13;
                frmTerminalKontrolluSiparisBaslangic frm = new frmTerminalKontrolluSiparisBaslangic();
                try
                {
                    frm.Show();
                    // The type and kind combos reflect sip_tip 1 and sip_cins 0, each shown in the
                    // "value;text" form.
                    Assert.StartsWith("1;", TerminalOrtami.Kontrol<ComboBox>(frm, "cmbSip_tip").Text);
                    Assert.StartsWith("0;", TerminalOrtami.Kontrol<ComboBox>(frm, "cmbSip_cins").Text);
                    // With siparisToplama false, the screen offers acceptance instead of picking,
                    // as the button caption shows.
                    Assert.Equal("Seçili Evrağı Kabul Et", TerminalOrtami.Kontrol<Button>(frm, "btnSecveDevamEt").Text);

                    // The search window from yesterday to tomorrow brackets the order saved today,
                    // whatever time of day the test runs.
                    TerminalOrtami.Kontrol<DateTimePicker>(frm, "dtPBaslangic").Value = DateTime.Today.AddDays(-1);
                    TerminalOrtami.Kontrol<DateTimePicker>(frm, "dtpBitis").Value = DateTime.Today.AddDays(1);
                    CheckBox onayli = TerminalOrtami.Kontrol<CheckBox>(frm, "chkOnayli");
                    ListView liste = TerminalOrtami.Kontrol<ListView>(frm, "lvListeMaster");

                    onayli.Checked = false;
                    // The search is rerun for each state of the checkbox, and the listed items are
                    // read straight from lvListeMaster, whose first column is the order series.
                    TerminalOrtami.Cagir(frm, "btnAra_Click", null, EventArgs.Empty);
                    Assert.Contains(seri, liste.Items.Cast<ListViewItem>().Select(i => i.Text));

                    // the new order has no approver: with "approved only" it must not be offered
                    onayli.Checked = true;
                    TerminalOrtami.Cagir(frm, "btnAra_Click", null, EventArgs.Empty);
                    Assert.DoesNotContain(seri, liste.Items.Cast<ListViewItem>().Select(i => i.Text));
                }
                finally
                {
                    Kapat(frm);
                }
            }
        }

        [Fact]
        public void LabelScreenQueuesTheScannedStockForPrinting()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                string sablon = "TTSABLON" + stok.Kod.Substring(2, 4);
                string yazici = "TTYAZICI" + stok.Kod.Substring(2, 4);
                // Adds a label template row and an ETIKET printer row for depot 1, both named from
                // the stock code, so the screen has one of each to offer.
                TerminalOrtami.Sql("INSERT INTO MBTEVRAKSABLONLAR (DOSYAADI,DOSYAYOLU,RAPORKODU,SABLONTIPI) VALUES (@p0,'','','STOK')", sablon + ".repx"); // label templates are stored as type STOK
                TerminalOrtami.Sql("INSERT INTO MBTYAZICITANIMLARI (AKTIF,BILGISAYARADI,DEPONO,SIRANO,TERMINALNO,TIPI,YAZDIRMATIPI,YAZICI) VALUES (1,'',1,99,'1','ETIKET','',@p0)", yazici);
                frmTerminalEtiketBasim frm = null;
                try
                {
                    // as btnEtiketBasimIslemleri_Click
                    TerminalOrtami.GirisYapilmis("depo", "ETIKET");
                    frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                    // With the default label printer set to the new printer, the screen preselects
                    // it, which the next assertion checks.
                    frmTerminalGiris.kullaniciVarsayilanEtiketYazici = yazici;
                    frm = new frmTerminalEtiketBasim();
                    frm.Show();
                    Assert.Equal(yazici, TerminalOrtami.Kontrol<ComboBox>(frm, "cmbYazicilar").Text);
                    TerminalOrtami.Kontrol<ComboBox>(frm, "cmbEtiketTipi").SelectedItem = sablon;
                    // The screen proposes the slip sequence when it opens. That value is read here
                    // so it can be compared with the queued row's EVRAKSIRA.
                    string evrak = TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text;

                    TextBox barkod = TerminalOrtami.Kontrol<TextBox>(frm, "txtBarkod");
                    barkod.Text = stok.Barkod;
                    // Pressing Enter on the barcode finds the test stock and shows its name.
                    TerminalOrtami.Enter(frm, "txtBarkod_KeyDown", barkod);
                    Assert.Equal(stok.Adi, TerminalOrtami.Kontrol<Label>(frm, "lblStokAdi").Text);
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtMiktar").Text = "5";
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtEtiketMiktari").Text = "2";
                    TerminalOrtami.Cagir(frm, "btnEkle_Click", null, EventArgs.Empty);

                    var satir = TerminalOrtami.Satirlar("SELECT EVRAKSIRA,MIKTAR,ETIKETMIKTARI,SABLONADI,YAZICIADI,DEPONO FROM MBTETIKETLER WHERE STOKKODU=@p0", stok.Kod);
                    Assert.Single(satir);
                    // The queued row carries the proposed sequence, quantity 5, label count 2, the
                    // chosen template and printer, and depot 1.
                    Assert.Equal(new[] { evrak, "5", "2", sablon, yazici, "1" },
                                 satir[0].Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray());

                    // The third tab lists the queued labels. Subitem 1 holds the stock code.
                    TerminalOrtami.Kontrol<TabControl>(frm, "tabControl1").SelectedIndex = 2;
                    ListView liste = TerminalOrtami.Kontrol<ListView>(frm, "lvListe");
                    Assert.Contains(stok.Kod, liste.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

                    // without a found stock nothing is queued
                    TerminalOrtami.Cagir(frm, "btnEkle_Click", null, EventArgs.Empty);
                    // Still a single row, because the first add left the screen without a found
                    // stock.
                    Assert.Single(TerminalOrtami.Satirlar("SELECT ID FROM MBTETIKETLER WHERE STOKKODU=@p0", stok.Kod));
                }
                finally
                {
                    if (frm != null) Kapat(frm);
                    TerminalOrtami.Sql("DELETE FROM MBTEVRAKSABLONLAR WHERE DOSYAADI=@p0", sablon + ".repx");
                    TerminalOrtami.Sql("DELETE FROM MBTYAZICITANIMLARI WHERE YAZICI=@p0", yazici);
                    // The default printer is static and would otherwise leak into later label
                    // tests, so it is reset here.
                    frmTerminalGiris.kullaniciVarsayilanEtiketYazici = "";
                }
            }
        }

        [Fact]
        public void StockWhereScreenListsTheAddressesOfTheCallersBatch()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // Places the stock at two addresses with different batches: A-01-01 holds 5 of P1,
                // and A-01-02 holds 3 of P2, both lot 1 in depot 1.
                foreach (var a in new[] { new { Adres = "A-01-01", Parti = "P1", Miktar = 5 }, new { Adres = "A-01-02", Parti = "P2", Miktar = 3 } })
                    TerminalOrtami.Sql("INSERT INTO MBTADRESYERLESIM (ADRESKODU,AKTIF,DEPONO,EVRAKSERI,EVRAKSIRA,GIRISCIKISTIPI,LOTNO,MIKTAR,PARTIKODU,STOKKODU,TARIH) VALUES (@p0,1,1,'TTA','1','G','1',@p1,@p2,@p3,@p4)",
                                       a.Adres, a.Miktar, a.Parti, stok.Kod, DateTime.Today);

                TerminalOrtami.GirisYapilmis("depo", "DINAMIKDEPO");
                // as a document screen opens it for its line
                DinamikDepo.frmTerminalStokNerede.gelenStokKodu = stok.Kod;
                // Opened for a given batch, lot and depot, the screen filters the addresses to
                // that batch.
                DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = "P1";
                DinamikDepo.frmTerminalStokNerede.gelenLotNo = 1;
                DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = "1";
                var frm = new DinamikDepo.frmTerminalStokNerede();
                try
                {
                    frm.Show();
                    ListView liste = TerminalOrtami.Kontrol<ListView>(frm, "lvListeAdres");
                    // Only the P1 address appears. Its quantity, 5, is shown in subitem 4.
                    Assert.Equal(new[] { "A-01-01" }, liste.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                    Assert.Equal("5", liste.Items[0].SubItems[4].Text);
                }
                finally
                {
                    Kapat(frm);
                }

                // as the menu opens it: the stock typed in (its barcode), every address
                DinamikDepo.frmTerminalStokNerede.gelenStokKodu = "";
                DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = "";
                DinamikDepo.frmTerminalStokNerede.gelenLotNo = 0;
                DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = "0";
                frm = new DinamikDepo.frmTerminalStokNerede();
                try
                {
                    frm.Show();
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtStokKodu").Text = stok.Barkod;
                    // Listele resolves the barcode typed into the stock box to the stock code,
                    // replaces the box text with that code, and shows the stock's name.
                    TerminalOrtami.Cagir(frm, "Listele");
                    Assert.Equal(stok.Kod, TerminalOrtami.Kontrol<TextBox>(frm, "txtStokKodu").Text);
                    Assert.Equal(stok.Adi, TerminalOrtami.Kontrol<Label>(frm, "lblStokAdi").Text);
                    Assert.Equal(new[] { "A-01-01", "A-01-02" }, TerminalOrtami.Kontrol<ListView>(frm, "lvListeAdres").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                }
                finally
                {
                    Kapat(frm);
                }
            }
        }

        [Fact]
        public void MessageSentIsListedAndMarkedReadWhenTheReceiverOpensIt()
        {
            // Six hex characters from a new GUID give sender and receiver names that no other run
            // uses.
            string ek = Guid.NewGuid().ToString("N").Substring(0, 6);
            string gonderen = "tt_a_" + ek, alici = "tt_b_" + ek;
            WSOtomasyon.WebService ws = TerminalOrtami.Servis();
            try
            {
                // The messaging screen talks to the service through the terminal's static URL and
                // user name, so both are set before the form is built.
                frmTerminalGiris.WebServisUrl = Ortam.WebServiceUrl;
                frmTerminalGiris.kullaniciAdi = gonderen;
                using (frmTerminalMesajlasma frm = new frmTerminalMesajlasma())
                {
                    frm.Show();
                    TerminalOrtami.Alan<TextBox>(frm, "txtKisi").Text = alici;
                    TerminalOrtami.Alan<TextBox>(frm, "txtMesaj").Text = "Rampa 2 hazir";
                    // Sending adds the message to the sender's own list as unread, and then clears
                    // the text box.
                    TerminalOrtami.Cagir(frm, "btnGonder_Click", null, EventArgs.Empty);
                    ListView liste = TerminalOrtami.Alan<ListView>(frm, "lvMesajlar");
                    Assert.Single(liste.Items.Cast<ListViewItem>());
                    Assert.Equal(new[] { gonderen, "Rampa 2 hazir", "OKUNMADI" }, liste.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
                    Assert.Equal("", TerminalOrtami.Alan<TextBox>(frm, "txtMesaj").Text);
                    // Hidden before the using block disposes it, as Kapat does.
                    frm.Hide();
                }
                // The receiver now has exactly one unread message.
                Assert.Equal(1, ws.YeniMesajVarmi(alici));

                frmTerminalGiris.kullaniciAdi = alici;
                using (frmTerminalMesajlasma frm = new frmTerminalMesajlasma())
                {
                    frm.Show();
                    TerminalOrtami.Alan<TextBox>(frm, "txtKisi").Text = gonderen;
                    // When the receiver lists the conversation with the sender, the message is
                    // marked as read, so the count drops to 0 below.
                    TerminalOrtami.Cagir(frm, "Listele");
                    Assert.Single(TerminalOrtami.Alan<ListView>(frm, "lvMesajlar").Items.Cast<ListViewItem>());
                    frm.Hide();
                }
                Assert.Equal(0, ws.YeniMesajVarmi(alici));
            }
            finally
            {
                // Both messages carry the sender's name in GONDEREN, so this removes every row the
                // test wrote.
                TerminalOrtami.Sql("DELETE FROM MBTMESAJLASMA WHERE GONDEREN=@p0 OR ALICI=@p0", gonderen);
            }
        }

        [Fact]
        public void SettingsScreenWritesTheIniTheLoginReads()
        {
            // The settings are written into a fresh folder. The terminal's URL and number are
            // statics shared with other tests, so they are saved here and restored in finally.
            string klasor = Ortam.YeniKlasor();
            string url = frmTerminalGiris.WebServisUrl, no = frmTerminalGiris.terminalNo;
            try
            {
                // Seeds the ini file with the service URL, terminal 1 and the program name, so the
                // screen has values to load.
                TerminalOrtami.IniYaz(klasor, Ortam.WebServiceUrl, "1", "Norvelia Test Terminali");
                frmTerminalGiris.programAdi = "Norvelia Test Terminali";
                using (frmTerminalIni frm = new frmTerminalIni())
                {
                    frm.Show();
                    TextBox adres = TerminalOrtami.Kontrol<TextBox>(frm, "txtWebServisUrl");
                    TextBox terminal = TerminalOrtami.Kontrol<TextBox>(frm, "txtTerminalNo");
                    Assert.Equal(Ortam.WebServiceUrl, adres.Text);
                    Assert.Equal("1", terminal.Text);

                    // an empty address is not saved
                    adres.Text = "";
                    TerminalOrtami.Cagir(frm, "btnKaydet_Click", null, EventArgs.Empty);
                    // With an empty address, saving is refused and the file keeps the seeded URL
                    // on its first line.
                    Assert.StartsWith(Ortam.WebServiceUrl, File.ReadAllText(Path.Combine(klasor, "norveliaMobile.ini")));

                    adres.Text = Ortam.WebServiceUrlOffline;
                    terminal.Text = "9";
                    TerminalOrtami.Cagir(frm, "btnKaydet_Click", null, EventArgs.Empty);
                }
                string[] satirlar = File.ReadAllLines(Path.Combine(klasor, "norveliaMobile.ini"));
                // The file's first three lines are the URL, the terminal number and the program
                // name, in that order.
                Assert.Equal(new[] { Ortam.WebServiceUrlOffline, "9", "Norvelia Test Terminali" }, satirlar.Take(3).ToArray());
                // Saving also updates the static terminal number straight away, not just the file.
                Assert.Equal("9", frmTerminalGiris.terminalNo);

                using (frmTerminalGiris giris = new frmTerminalGiris())
                {
                    // The static is cleared before iniOku, so the "9" that follows can only have
                    // come from the file.
                    frmTerminalGiris.terminalNo = "";
                    giris.iniOku();
                    Assert.Equal("9", frmTerminalGiris.terminalNo);
                    Assert.Equal(Ortam.WebServiceUrlOffline, frmTerminalGiris.WebServisUrl);
                }
            }
            finally
            {
                frmTerminalGiris.WebServisUrl = url;
                frmTerminalGiris.terminalNo = no;
                // Folder cleanup is best effort; a failed delete does not fail the test.
                try { Directory.Delete(klasor, true); } catch { }
            }
        }

        /// <summary>Opens the stock transfer from the menu as "depo" in depot 1 and moves miktar from barkod to barkod2 on
        /// slip seri/1.</summary>
        static void VirmanYap(ModalSurucu surucu, string seri, string barkod, string barkod2, string miktar)
        {
            // The step must be queued before the menu click, because the click is what opens the
            // transfer screen. The second quantity is set directly, and the first quantity is
            // typed last.
            TerminalOrtami.GirisYapilmis("depo", "STOKVIRMAN");
            frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
            surucu.Adim<frmTerminalStokVirman>(frm =>
            {
                TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text = seri;
                TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text = "1";
                TerminalOrtami.Yaz(frm, "txtBarkod", barkod);
                TerminalOrtami.Yaz(frm, "txtBarkod2", barkod2);
                TerminalOrtami.Kontrol<TextBox>(frm, "txtMiktar2").Text = miktar;
                TerminalOrtami.Yaz(frm, "txtMiktar", miktar);
                frm.Close();
            });
            using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                TerminalOrtami.Cagir(menu, "btnStokVirman_Click", menu, EventArgs.Empty);
        }

        // Fault: the transfer's two quantities were parsed differently (the first with Replace(".", ","), the second not), so
        // the same decimal quantity compared unequal and the line was refused; read alike with Replace(".", ","), "1.5" is 15
        // in both under the invariant culture the terminal runs in (mono, no culture set).
        [Fact]
        public void StockTransferSavesADecimalQuantityAsTyped()
        {
            using (var cikan = new TerminalOrtami.TestStogu())
            using (var giren = new TerminalOrtami.TestStogu())
            {
                // Gives the outgoing stock some quantity to move. The transfer then moves 1.5 of
                // it to the incoming stock.
                cikan.Giris(1, 5);
                string seri = "TV" + cikan.Kod.Substring(2, 4);
                using (ModalSurucu surucu = new ModalSurucu())
                {
                    try
                    {
                        VirmanYap(surucu, seri, cikan.Barkod, giren.Barkod, "1.5");

                        // A null Hata and no remaining steps show that the screen opened and the
                        // queued step ran to the end.
                        Assert.Null(surucu.Hata);
                        Assert.Equal(0, surucu.KalanAdim);
                        var satirlar = TerminalOrtami.Satirlar("SELECT sth_stok_kod,sth_miktar FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 ORDER BY sth_satirno", seri);
                        // Ordered by line number, the slip holds the outgoing line and then the
                        // incoming line, each with 1.5 exactly as typed.
                        Assert.Equal(new[] { cikan.Kod + ";1.5", giren.Kod + ";1.5" },
                                     satirlar.Select(r => string.Join(";", r.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)))).ToArray());
                    }
                    finally
                    {
                        // The movement and address rows of this series are removed, because
                        // TestStogu's disposal is not relied on to remove them.
                        TerminalOrtami.Sql("DELETE FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0", seri);
                        TerminalOrtami.Sql("DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI=@p0", seri);
                    }
                }
            }
        }

        // Fault: the pallet split of a unique label compared the two quantities the line had just required equal, so it never
        // ran and the label kept its full box quantity; it is split when less than the label's box is transferred.
        [Fact]
        public void StockTransferOfPartOfAUniqueLabelLeavesTheRestOnTheLabel()
        {
            using (var cikan = new TerminalOrtami.TestStogu())
            using (var giren = new TerminalOrtami.TestStogu())
            {
                cikan.Giris(1, 10);
                // The label's unique barcode is "TU" followed by the stock code, so it cannot
                // collide with a barcode from another run.
                string seri = "TU" + cikan.Kod.Substring(2, 4), etiket = "TU" + cikan.Kod;
                // The label holds a box of 10 in depot 1, and one address row places those 10
                // under the same barcode.
                TerminalOrtami.Sql("INSERT INTO ZZZ_MBTETIKETLERIMIZ (BARKODTEK,STOKKODU,PARTIKODU,LOTNO,KUTUMIKTARI,DEPOKODU,PALETNO) VALUES (@p0,@p1,'','0',10,'1','1')", etiket, cikan.Kod);
                TerminalOrtami.Sql("INSERT INTO MBTADRESYERLESIM (EVRAKSERI,DEPONO,ADRESKODU,STOKKODU,MIKTAR,GIRISCIKISTIPI,BARKODTEK,AKTIF) VALUES (@p0,1,'A-01-01',@p1,10,'G',@p2,1)", seri, cikan.Kod, etiket);
                using (ModalSurucu surucu = new ModalSurucu())
                {
                    try
                    {
                        // Transfers 4 of the label's 10. Because that is less than the box, the
                        // split message must be shown.
                        VirmanYap(surucu, seri, etiket, giren.Barkod, "4");

                        Assert.Null(surucu.Hata);
                        Assert.Equal(0, surucu.KalanAdim);
                        Assert.Contains(surucu.Mesajlar, m => m.StartsWith("Palet yada Koliniz Bölünecektir."));
                        // Both the outgoing and the incoming lines carry the 4 units.
                        Assert.Equal(2, TerminalOrtami.Satirlar("SELECT sth_miktar FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_miktar=4", seri).Count);
                        // The label keeps the rest of its box: 10 − 4 = 6.
                        Assert.Equal(6.0, Convert.ToDouble(TerminalOrtami.Deger("SELECT KUTUMIKTARI FROM ZZZ_MBTETIKETLERIMIZ WHERE BARKODTEK=@p0", etiket)));
                    }
                    finally
                    {
                        TerminalOrtami.Sql("DELETE FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0", seri);
                        TerminalOrtami.Sql("DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI=@p0", seri);
                        TerminalOrtami.Sql("DELETE FROM ZZZ_MBTETIKETLERIMIZ WHERE BARKODTEK=@p0", etiket);
                    }
                }
            }
        }

        // FrmTerminalFasonGirisCikis: a changed line linked to an order set the order's delivered quantity to zero (the sum
        // took its own zero variable), and a deleted one left it unchanged (the order link was read after the delete).
        [Fact]
        public void SubcontractSlipLineChangedOrDeletedSetsTheOrdersDeliveredQuantityToItsLines()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // The order and its two lines get new GUIDs so that rows can be matched to this
                // run.
                string siparis = Guid.NewGuid().ToString(), satir1 = Guid.NewGuid().ToString(), satir2 = Guid.NewGuid().ToString();
                string seri = "TF" + stok.Kod.Substring(2, 4);
                // The order's delivered quantity starts at 7, which is the sum of the two lines' 3
                // and 4 linked to it through sth_sip_uid.
                TerminalOrtami.Sql("INSERT INTO SIPARISLER (sip_Guid,sip_stok_kod,sip_miktar,sip_teslim_miktar) VALUES (@p0,@p1,10,7)", siparis, stok.Kod);
                foreach (object[] s in new[] { new object[] { satir1, 1, 3 }, new object[] { satir2, 2, 4 } })
                    TerminalOrtami.Sql("INSERT INTO STOK_HAREKETLERI (sth_Guid,sth_tarih,sth_tip,sth_cins,sth_normal_iade,sth_evraktip,sth_evrakno_seri,sth_evrakno_sira,sth_satirno,sth_stok_kod,sth_miktar,sth_giris_depo_no,sth_cikis_depo_no,sth_sip_uid) " +
                        "VALUES (@p0,@p1,1,8,0,14,@p2,1,@p3,@p4,@p5,1,1,@p6)", s[0], DateTime.Today, seri, s[1], stok.Kod, s[2], siparis);
                // Reads the delivered quantity fresh from the database each time, so both checks
                // inside the step see the state after each change.
                Func<double> teslim = () => Convert.ToDouble(TerminalOrtami.Deger("SELECT sip_teslim_miktar FROM SIPARISLER WHERE sip_Guid=@p0", siparis));

                TerminalOrtami.GirisYapilmis("admin", "FASONCIKIS");
                // Cevap Yes answers the screen's confirmations, so the change and the delete both
                // go ahead.
                using (ModalSurucu surucu = new ModalSurucu { Cevap = DialogResult.Yes })
                {
                    surucu.Adim<FrmTerminalFasonGirisCikis>(frm =>
                    {
                        // secilenGuid stands for the line selected in the list, so the handlers
                        // act on satir1 without a click on the list.
                        frm.secilenGuid = satir1;
                        TerminalOrtami.Kontrol<TextBox>(frm, "txtYeniMiktar").Text = "5";
                        TerminalOrtami.Cagir(frm, "btnMiktarDegistir_Click", frm, EventArgs.Empty);
                        Assert.Equal(9.0, teslim());

                        frm.secilenGuid = satir2;
                        TerminalOrtami.Cagir(frm, "pictureSatirSil_Click", frm, EventArgs.Empty);
                        Assert.Null(TerminalOrtami.Deger("SELECT sth_Guid FROM STOK_HAREKETLERI WHERE sth_Guid=@p0", satir2));
                        Assert.Equal(5.0, teslim());
                        frm.Close();
                    });
                    using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                        TerminalOrtami.Cagir(menu, "btnFasonaCikisFisi_Click", menu, EventArgs.Empty);

                    Assert.Null(surucu.Hata);
                    Assert.Equal(0, surucu.KalanAdim);
                }
            }
        }

        /// <summary>Opens the subcontract entry from the menu as the user and enters the barcode with batch PX lot 1, quantity 2,
        /// on slip seri (account 320.01.001, work order IE0001), answering cevap to the quantity's questions; returns the batch
        /// box's colour.</summary>
        static System.Drawing.Color FasonGirisSatiri(ModalSurucu surucu, string kullanici, string seri, string barkod, DialogResult cevap)
        {
            // The colour is captured inside the step, before the form closes, and returned once
            // the menu handler has come back.
            System.Drawing.Color renk = System.Drawing.Color.Empty;
            TerminalOrtami.GirisYapilmis(kullanici, "FASONGIRIS");
            surucu.Adim<FrmTerminalFasonGirisCikis>(frm =>
            {
                TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text = seri;
                TerminalOrtami.Kontrol<TextBox>(frm, "txtMusteriKodu").Text = "320.01.001";
                TerminalOrtami.Kontrol<TextBox>(frm, "txtIsEmriNo").Text = "IE0001";
                TerminalOrtami.Yaz(frm, "txtBarkod", barkod);
                TerminalOrtami.Kontrol<TextBox>(frm, "txtPartiKodu").Text = "PX";
                TerminalOrtami.Kontrol<TextBox>(frm, "txtLotNo").Text = "1";
                // The answer is set just before the quantity is entered, because entering the
                // quantity is what triggers the screen's questions.
                surucu.Cevap = cevap;
                TerminalOrtami.Yaz(frm, "txtMiktar", "2");
                renk = TerminalOrtami.Kontrol<TextBox>(frm, "txtPartiKodu").BackColor;
                frm.Close();
            });
            using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                TerminalOrtami.Cagir(menu, "btnFasondanGirisFisi_Click", menu, EventArgs.Empty);
            return renk;
        }

        // FrmTerminalFasonGirisCikis: a permitted user who answered No to opening the missing lot card went on, and the
        // line was saved (and the card opened after all).
        [Fact]
        public void SubcontractEntryLotCardRefusedSavesNoLine()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // The stock is given the same sto_detay_takip value that the other lot card tests
                // use. There is no PARTILOT row for PX lot 1, so the screen asks about opening the
                // card.
                string seri = "TP" + stok.Kod.Substring(2, 4);
                TerminalOrtami.Sql("UPDATE STOKLAR SET sto_detay_takip=2 WHERE sto_kod=@p0", stok.Kod);
                System.Drawing.Color renk = System.Drawing.Color.Empty;
                try
                {
                    using (ModalSurucu surucu = new ModalSurucu())
                    {
                        // Answering No to that question must stop the line.
                        renk = FasonGirisSatiri(surucu, "admin", seri, stok.Barkod, DialogResult.No);

                        Assert.Null(surucu.Hata);
                        Assert.Equal(0, surucu.KalanAdim);
                        Assert.Contains(surucu.Mesajlar, m => m.Contains("Parti Lot Kartının Açılmasını"));
                    }
                    // Refusing the card leaves no movement line and no lot card, and the batch box
                    // is marked red.
                    Assert.Equal(0, Convert.ToInt32(TerminalOrtami.Deger("SELECT COUNT(*) FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0", seri)));
                    Assert.Equal(0, Convert.ToInt32(TerminalOrtami.Deger("SELECT COUNT(*) FROM PARTILOT WHERE pl_stokkodu=@p0", stok.Kod)));
                    Assert.Equal(System.Drawing.Color.Red, renk);
                }
                finally
                {
                    // Removed whatever the outcome, since a lot card left behind would change
                    // later tests on this stock.
                    TerminalOrtami.Sql("DELETE FROM PARTILOT WHERE pl_stokkodu=@p0", stok.Kod);
                }
            }
        }

        // FrmTerminalFasonGirisCikis: a batch line whose lot card the stock already has is saved, also for a user without
        // the lot card permission.
        [Fact]
        public void SubcontractEntryOfABatchWithItsLotCardSavesTheLine()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                string seri = "TQ" + stok.Kod.Substring(2, 4);
                TerminalOrtami.Sql("UPDATE STOKLAR SET sto_detay_takip=2 WHERE sto_kod=@p0", stok.Kod);
                // The lot card for PX lot 1 already exists, so the screen has nothing to ask. The
                // "depo" user then gets through without the lot card permission.
                TerminalOrtami.Sql("INSERT INTO PARTILOT (pl_Guid,pl_stokkodu,pl_partikodu,pl_lotno) VALUES (@p0,@p1,'PX','1')", Guid.NewGuid().ToString(), stok.Kod);
                try
                {
                    using (ModalSurucu surucu = new ModalSurucu())
                    {
                        FasonGirisSatiri(surucu, "depo", seri, stok.Barkod, DialogResult.OK);

                        Assert.Null(surucu.Hata);
                        Assert.Equal(0, surucu.KalanAdim);
                    }
                    // Exactly one line is saved, carrying batch PX.
                    Assert.Equal(1, Convert.ToInt32(TerminalOrtami.Deger("SELECT COUNT(*) FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@p0 AND sth_parti_kodu='PX'", seri)));
                }
                finally
                {
                    TerminalOrtami.Sql("DELETE FROM PARTILOT WHERE pl_stokkodu=@p0", stok.Kod);
                }
            }
        }

        // A four-field barcode (stock;batch;lot;quantity) whose lot card the stock already has: frmTerminalStokVirman then
        // looked the whole string up as a barcode, found none and cleared the fields it had parsed; it keeps them, as
        // FrmTerminalFasonGirisCikis does (find 34).
        [Fact]
        public void FourFieldBarcodeOfAnExistingLotCardKeepsItsFields()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            try
            {
                TerminalOrtami.Sql("UPDATE STOKLAR SET sto_detay_takip=2 WHERE sto_kod=@p0", stok.Kod);
                TerminalOrtami.Sql("INSERT INTO PARTILOT (pl_Guid,pl_stokkodu,pl_partikodu,pl_lotno) VALUES (@p0,@p1,'PX','1')", Guid.NewGuid().ToString(), stok.Kod);
                // The scanned text holds four fields: stock code, batch PX, lot 1 and quantity 4.
                string okunan = stok.Kod + ";PX;1;4", virman = "", fason = "";
                // Joins the four boxes with ";" in scan order. The suffix picks the first set of
                // boxes or the second ("2") on the transfer screen.
                Func<Form, string, string> alanlar = (frm, ek) => string.Join(";", new[] { "txtStokKodu", "txtPartiKodu", "txtLotNo", "txtMiktar" }.Select(k => TerminalOrtami.Kontrol<TextBox>(frm, k + ek).Text));
                using (ModalSurucu surucu = new ModalSurucu())
                {
                    // The steps run in the order the screens open, transfer first and subcontract
                    // second, so they are queued in that order.
                    surucu.Adim<frmTerminalStokVirman>(frm =>
                    {
                        TerminalOrtami.Yaz(frm, "txtBarkod", okunan);
                        virman = alanlar(frm, "");
                        TerminalOrtami.Yaz(frm, "txtBarkod2", okunan);
                        virman += "/" + alanlar(frm, "2");
                        frm.Close();
                    });
                    surucu.Adim<FrmTerminalFasonGirisCikis>(frm =>
                    {
                        TerminalOrtami.Yaz(frm, "txtBarkod", okunan);
                        fason = alanlar(frm, "");
                        frm.Close();
                    });
                    // Each menu click logs in as the user and opening form that screen uses.
                    TerminalOrtami.GirisYapilmis("depo", "STOKVIRMAN");
                    frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                    using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                        TerminalOrtami.Cagir(menu, "btnStokVirman_Click", menu, EventArgs.Empty);
                    TerminalOrtami.GirisYapilmis("admin", "FASONGIRIS");
                    using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                        TerminalOrtami.Cagir(menu, "btnFasondanGirisFisi_Click", menu, EventArgs.Empty);

                    Assert.Null(surucu.Hata);
                    Assert.Equal(0, surucu.KalanAdim);
                }
                // Each set of boxes rebuilt into one string must equal the scan. That is, stock,
                // batch, lot and quantity all stayed in their fields.
                Assert.Equal(okunan + "/" + okunan, virman);
                Assert.Equal(okunan, fason);
            }
            finally
            {
                TerminalOrtami.Sql("DELETE FROM PARTILOT WHERE pl_stokkodu=@p0", stok.Kod);
            }
        }

        // frmTerminalMarketEtiketBasimi: the label quantity typed was parsed but the detail row always stored 1.
        [Fact]
        public void MarketLabelAddedStoresTheTypedLabelQuantity()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                // as btnMarketEtiketi_Click
                Ortam.SunucuAyarlari();
                TerminalOrtami.GirisYapilmis("depo", "ETIKET");
                frmTerminalMarketEtiketBasimi frm = new frmTerminalMarketEtiketBasimi();
                try
                {
                    frm.Show();
                    // a label template, as the template list (none seeded) would offer it
                    ComboBox sablon = TerminalOrtami.Kontrol<ComboBox>(frm, "cmbEtiketTipi");
                    // Items.Add returns the new index, so the template just added is the one
                    // selected.
                    sablon.SelectedIndex = sablon.Items.Add("RafEtiketi");
                    TerminalOrtami.Yaz(frm, "txtBarkod", stok.Barkod);
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtEtiketMiktari").Text = "5";
                    TerminalOrtami.Cagir(frm, "btnEkle_Click", frm, EventArgs.Empty);
                    // The stored label quantity is the 5 that was typed.
                    Assert.Equal(5.0, Convert.ToDouble(TerminalOrtami.Deger("SELECT ETIKETMIKTARI FROM MBTETIKETLERDETAY WHERE STOKKODU=@p0", stok.Kod)));
                }
                finally
                {
                    Kapat(frm);
                    TerminalOrtami.Sql("DELETE FROM MBTETIKETLERDETAY WHERE STOKKODU=@p0", stok.Kod);
                }
            }
        }

        // frmTerminalMarketEtiketBasimi: transferring multi labels deleted every pending row of a sheet of fewer than 15,
        // though no sheet was saved, so those labels were lost.
        [Fact]
        public void MarketMultiLabelsOfAnUnfilledSheetStayPendingWhenTransferred()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                Ortam.SunucuAyarlari();
                TerminalOrtami.GirisYapilmis("depo", "ETIKET");
                // Seeds three pending multi labels (COKLU=1, AKTIF=1) for the test stock, for user
                // "depo" and terminal "1".
                for (int i = 0; i < 3; i++)
                    TerminalOrtami.Sql("INSERT INTO MBTETIKETLERDETAY (EVRAKSERI,EVRAKSIRA,TERMINALNO,KULLANICIADI,DEPONO,YAZICIADI,SABLONADI,OKUTULANBARKOD,ETIKETMIKTARI,COKLU,AKTIF,STOKKODU) " +
                                       "VALUES ('',1,'1','depo',1,'ETIKET1','RafEtiketiCoklu',@p0,1,1,1,@p1)", stok.Barkod, stok.Kod);
                // The count covers every pending multi label, not just this stock's, so the sheet
                // is confirmed to be unfilled before the transfer.
                Assert.True(Convert.ToInt32(TerminalOrtami.Deger("SELECT COUNT(*) FROM MBTETIKETLERDETAY WHERE COKLU=1 AND AKTIF=1")) < 15);
                frmTerminalMarketEtiketBasimi frm = new frmTerminalMarketEtiketBasimi();
                try
                {
                    frm.Show();
                    // Calls the merge with arguments 1 and 15. A sheet of 15 cannot be filled from
                    // fewer than 15 pending rows.
                    TerminalOrtami.Cagir(frm, "EtiketleriBirlestir", 1, 15);
                    // All three rows are still there, waiting for a fuller sheet.
                    Assert.Equal(3, Convert.ToInt32(TerminalOrtami.Deger("SELECT COUNT(*) FROM MBTETIKETLERDETAY WHERE STOKKODU=@p0", stok.Kod)));
                }
                finally
                {
                    Kapat(frm);
                    TerminalOrtami.Sql("DELETE FROM MBTETIKETLERDETAY WHERE STOKKODU=@p0", stok.Kod);
                }
            }
        }

        // frmTerminalSevkiyatEtiketi: printing for a dispatch with no order link parsed the empty order number and crashed
        // the screen instead of reporting the failure.
        [Fact]
        public void ShipmentLabelOfADispatchWithoutAnOrderReportsTheFailure()
        {
            using (var stok = new TerminalOrtami.TestStogu())
            {
                string seri = "TS" + stok.Kod.Substring(2, 4);
                // The dispatch line has no sth_sip_uid, so the slip has no order behind it.
                TerminalOrtami.Sql("INSERT INTO STOK_HAREKETLERI (sth_Guid,sth_tarih,sth_tip,sth_cins,sth_normal_iade,sth_evraktip,sth_evrakno_seri,sth_evrakno_sira,sth_satirno,sth_stok_kod,sth_cari_kodu,sth_miktar,sth_giris_depo_no,sth_cikis_depo_no) " +
                                   "VALUES (@p0,@p1,1,0,0,1,@p2,1,0,@p3,'120.01.001',1,1,1)", Guid.NewGuid().ToString(), DateTime.Today, seri, stok.Kod);
                // as btnSevkiyatEtiketiYazdir_Click
                TerminalOrtami.GirisYapilmis("depo", "SEVKIYATETIKETI");
                frmTerminalSevkiyatEtiketi frm = new frmTerminalSevkiyatEtiketi();
                try
                {
                    frm.Show();
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text = seri;
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text = "1";
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtEtiketMiktari").Text = "1";
                    // MesajKutusu.Kapatarak closes and collects each message box shown. Printing
                    // must show exactly this one failure message and nothing else.
                    Assert.Equal(new[] { "İşlem Başarısız!!!! Bilgilieri kontrol ediniz." },
                                 MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(frm, "btnYazdir_Click", frm, EventArgs.Empty)));
                }
                finally
                {
                    Kapat(frm);
                }
            }
        }
    }
}
