using System;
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
        [Fact]
        public void ReceivingATransportLineMovesItAndItsAddressRowIntoTheFinalDepot()
        {
            object recNo = TerminalOrtami.Deger("SELECT sth_RECno FROM STOK_HAREKETLERI WHERE sth_evrakno_seri='N' AND sth_evrakno_sira=1");
            // the entry address row of the line in the final depot, as the sending screen links it (BAGLISATIRID = sth_RECno)
            TerminalOrtami.Sql("INSERT INTO MBTADRESYERLESIM (EVRAKSERI,EVRAKSIRA,EVRAKTIPI,DEPONO,ADRESKODU,STOKKODU,MIKTAR,GIRISCIKISTIPI,BAGLISATIRID,AKTIF) VALUES ('N','1','DEPOSEVK',1,'9','STK005',6,'G',@p0,1)", recNo.ToString());
            try
            {
                TerminalOrtami.GirisYapilmis("depo", "");
                Terminal_NakliyeDepolar.depolistesi.Clear();
                new Terminal_NakliyeDepolar().IListDepoListesiYukle();
                using (frmTerminalAnaMenu menu = TerminalOrtami.Menu())
                    Assert.Empty(MesajKutusu.Kapatarak(() => TerminalOrtami.Cagir(menu, "btnGelenNakliyeKontrol_Click", menu, EventArgs.Empty)));
                Form frm = Application.OpenForms.OfType<Nakliye.GelenNakliyeKontrol.frmTerminalGelenKontrolluNakliyeBaslangic>().Last();
                try
                {
                    Assert.StartsWith("9;", TerminalOrtami.Kontrol<ComboBox>(frm, "cmbNakliyeDepo").Text);
                    ComboBox gonderen = TerminalOrtami.Kontrol<ComboBox>(frm, "cmbDepoGonderecek");
                    gonderen.SelectedIndex = gonderen.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("2;"));
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSeri").Text = "N";
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtEvrakSira").Text = "1";
                    TerminalOrtami.Kontrol<Button>(frm, "btnAra").PerformClick();
                    TerminalOrtami.Kontrol<ListView>(frm, "lvListeMaster").Items.Cast<ListViewItem>().Single().Selected = true;
                    TerminalOrtami.Kontrol<Button>(frm, "btnEvrakMasterSec").PerformClick();
                    TerminalOrtami.Kontrol<ListView>(frm, "lvListeUstBilgi").Items.Cast<ListViewItem>().Single().Selected = true;
                    TerminalOrtami.Kontrol<TextBox>(frm, "txtSatirAciklamasiNakliye").Text = "TESLIM ALINDI";
                    Assert.Equal(new[] { "İşlem Yapılmıştır...." }, MesajKutusu.Kapatarak(() => TerminalOrtami.Kontrol<Button>(frm, "btnNakliyeKaydet").PerformClick()));
                }
                finally { frm.Close(); }

                object[] satir = TerminalOrtami.Satirlar("SELECT sth_giris_depo_no,sth_nakliyedeposu,sth_nakliyedurumu FROM STOK_HAREKETLERI WHERE sth_RECno=@p0", recNo)[0];
                Assert.Equal(new[] { "1", "9", "1" }, satir.Select(Convert.ToString).ToArray());
                object[] adres = TerminalOrtami.Satirlar("SELECT DEPONO,ADRESKODU FROM MBTADRESYERLESIM WHERE BAGLISATIRID=@p0", recNo.ToString())[0];
                Assert.Equal(new[] { "1", "1" }, adres.Select(Convert.ToString).ToArray());
            }
            finally
            {
                TerminalOrtami.Sql("UPDATE STOK_HAREKETLERI SET sth_giris_depo_no=9,sth_nakliyedeposu='1',sth_nakliyedurumu='0',sth_aciklama='' WHERE sth_RECno=@p0", recNo);
                TerminalOrtami.Sql("DELETE FROM MBTADRESYERLESIM WHERE BAGLISATIRID=@p0", recNo.ToString());
            }
        }
    }
}
