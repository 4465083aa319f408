using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WS.Tests
{
    /// <summary>
    /// The licence checks stay in force: the licence service (its stand-in always refuses) keeps
    /// frmAna's update screens closed, and the company licence rules refuse what is not a licence.
    /// </summary>
    public class LisansTestleri
    {
        public LisansTestleri()
        {
            Ortam.OturumAc("admin", "1234");
        }

        [Fact]
        public void RefusedLicenceKeepsTheWebServiceUpdateClosed()
        {
            Assert.False(new LisansKontrol.DepologiLisans().Lisans(frmServerGiris.veriTabaniAdi));
            Assert.Equal(1, KullaniciYetkileri.SUPERVISOR);

            List<string> mesajlar;
            using (frmAna ana = new frmAna())
            {
                MethodInfo tikla = typeof(frmAna).GetMethod("webServisiGüncelleToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                mesajlar = MesajKutusu.Kapatarak(() => tikla.Invoke(ana, new object[] { ana, EventArgs.Empty }));
            }
            Assert.Equal(new[] { "Versiyon Guncelleme Lisansınız Yok" }, mesajlar);
            Assert.Empty(Application.OpenForms.OfType<WebServiceGuncelleme>());
        }

        [Fact]
        public void CompanyLicenceRulesRefuseWhatIsNotALicence()
        {
            // The seed's company is DEMO: the login marks the session as demo.
            Assert.True(SistemIslemleri.LisansDemomu());
            // A company's licence number must be the key of its code, date and dynamic-depot flag:
            // an empty or foreign number is refused.
            DateTime tarih = new DateTime(2024, 3, 5);
            Assert.False(SistemIslemleri.lisansKontrol("FIRMA", tarih, 0, ""));
            Assert.False(SistemIslemleri.lisansKontrol("FIRMA", tarih, 0, "YANLIS-ANAHTAR"));
        }

        [Fact]
        public void DemoPeriodCountsDaysBetweenInstallAndToday()
        {
            // frmAna.LisansYukle locks a DEMO company after 30 days counted by ikiGunFarki.
            Assert.Equal(45, SistemIslemleri.ikiGunFarki("2024-01-01", "2024-02-15"));
            Assert.Equal(-31, SistemIslemleri.ikiGunFarki("2024-03-01", "2024-01-30"));
        }
    }
}
